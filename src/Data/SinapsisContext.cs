/*
 * Entity Framework Core context for the whole application: one DbSet per entity, each a generic
 * domain type closed over Guid. OnModelCreating keys every entity by a naming convention, maps
 * JoinContract's Contract_Join link, and makes every foreign key restrict deletes. The controllers
 * and Seed share this model; Seed finds its types by the "`1" names these generic types carry.
 */
using System;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Indigo.Sinapsis.Core.Domain.Company;
using Indigo.Sinapsis.Core.Domain.Contract;
using Indigo.Sinapsis.Core.Domain.Customer;
using Indigo.Sinapsis.Core.Domain.IFF;
using Indigo.Sinapsis.Core.Domain.Membership;
using Indigo.Sinapsis.Core.Domain.Product;
using Indigo.Sinapsis.Core.Domain.PurchasePlanning;
using Indigo.Sinapsis.Core.Domain.PurchaseOrder;
using Indigo.Sinapsis.Core.Domain.Supplier;
using Indigo.Sinapsis.Core.Domain.Team;
using Microsoft.EntityFrameworkCore;

namespace WebSite.Data
{
    public class SinapsisContext : DbContext
    {
        /// <summary>
        /// The options, including the database provider, come from the caller.
        /// </summary>
        public SinapsisContext(DbContextOptions<SinapsisContext> options) : base(options) { }

        /// <summary>
        /// The property names are what the rest of the code queries through, e.g. Db.Product; each
        /// DbSet puts its type in the model that OnModelCreating then keys.
        /// </summary>
        public DbSet<Role<Guid>> Role { get; set; }
        public DbSet<DomainEntity<Guid>> DomainEntity { get; set; }
        public DbSet<DomainObject<Guid>> DomainObject { get; set; }
        public DbSet<DomainObjectRole<Guid>> DomainObjectRole { get; set; }
        public DbSet<Menu<Guid>> Menu { get; set; }
        public DbSet<MenuRole<Guid>> MenuRole { get; set; }
        public DbSet<Category<Guid>> Category { get; set; }
        public DbSet<Certification<Guid>> Certification { get; set; }
        public DbSet<Country<Guid>> Country { get; set; }
        public DbSet<GeographicalState<Guid>> GeographicalState { get; set; }
        public DbSet<City<Guid>> City { get; set; }
        public DbSet<CompanyType<Guid>> CompanyType { get; set; }
        public DbSet<ContactType<Guid>> ContactType { get; set; }
        public DbSet<CorporateSector<Guid>> CorporateSector { get; set; }
        public DbSet<LogisticCompany<Guid>> LogisticCompany { get; set; }
        public DbSet<Manufacturer<Guid>> Manufacturer { get; set; }
        public DbSet<PackageUnit<Guid>> PackageUnit { get; set; }
        public DbSet<PaymentCondition<Guid>> PaymentCondition { get; set; }
        public DbSet<PaymentMethod<Guid>> PaymentMethod { get; set; }
        public DbSet<PurchaseMethod<Guid>> PurchaseMethod { get; set; }
        public DbSet<RehabilitateReason<Guid>> RehabilitateReason { get; set; }
        public DbSet<RiskLevel<Guid>> RiskLevel { get; set; }
        public DbSet<TypeSaleTax<Guid>> TypeSaleTax { get; set; }
        public DbSet<ProductType<Guid>> ProductType { get; set; }
        public DbSet<GenerateContractReason<Guid>> GenerateContractReason { get; set; }
        public DbSet<TeamFunction<Guid>> TeamFunction { get; set; }
        public DbSet<PodiumCriteria<Guid>> PodiumCriteria { get; set; }
        public DbSet<PurchaseOrderReason<Guid>> PurchaseOrderReason { get; set; }
        public DbSet<PurchaseOrderType<Guid>> PurchaseOrderType { get; set; }
        public DbSet<Purpose<Guid>> Purpose { get; set; }
        public DbSet<Document<Guid>> Document { get; set; }
        public DbSet<Company<Guid>> Company { get; set; }
        public DbSet<CompanyAddress<Guid>> CompanyAddress { get; set; }
        public DbSet<CompanySupplier<Guid>> CompanySupplier { get; set; }
        public DbSet<Supplier<Guid>> Supplier { get; set; }
        public DbSet<SupplierCertification<Guid>> SupplierCertification { get; set; }
        public DbSet<SupplierAddress<Guid>> SupplierAddress { get; set; }
        public DbSet<SupplierCategory<Guid>> SupplierCategory { get; set; }
        public DbSet<SupplierContact<Guid>> SupplierContact { get; set; }
        public DbSet<SupplierDocument<Guid>> SupplierDocument { get; set; }
        public DbSet<Customer<Guid>> Customer { get; set; }
        public DbSet<CustomerAddress<Guid>> CustomerAddress { get; set; }
        public DbSet<CustomerContact<Guid>> CustomerContact { get; set; }
        public DbSet<FeatureConfiguration<Guid>> FeatureConfiguration { get; set; }
        public DbSet<FeatureConfigurationCompany<Guid>> FeatureConfigurationCompany { get; set; }
        public DbSet<Team<Guid>> Team { get; set; }
        public DbSet<TeamMember<Guid>> TeamMember { get; set; }
        public DbSet<Currency<Guid>> Currency { get; set; }
        public DbSet<Product<Guid>> Product { get; set; }
        public DbSet<BiddingStatus<Guid>> BiddingStatus { get; set; }
        public DbSet<Bidding<Guid>> Bidding { get; set; }
        public DbSet<BiddingCategory<Guid>> BiddingCategory { get; set; }
        public DbSet<BiddingSupplier<Guid>> BiddingSupplier { get; set; }
        public DbSet<BiddingProduct<Guid>> BiddingProduct { get; set; }
        public DbSet<AwardedOption<Guid>> AwardedOption { get; set; }
        public DbSet<BiddingOfferSupplier<Guid>> BiddingOfferSupplier { get; set; }
        public DbSet<ContractStatus<Guid>> ContractStatus { get; set; }
        public DbSet<Contract<Guid>> Contract { get; set; }
        public DbSet<ContractProduct<Guid>> ContractProduct { get; set; }
        public DbSet<ContractCategory<Guid>> ContractCategory { get; set; }
        /// <summary>
        /// Carries the second link to a contract that OnModelCreating maps by hand.
        /// </summary>
        public DbSet<JoinContract<Guid>> JoinContract { get; set; }
        /// <summary>
        /// Its rows ordered by PurchaseOrderStatusOrder form the workflow purchase orders move
        /// through.
        /// </summary>
        public DbSet<PurchaseOrderStatus<Guid>> PurchaseOrderStatus { get; set; }
        public DbSet<PurchaseOrder<Guid>> PurchaseOrder { get; set; }
        public DbSet<PurchaseOrderProduct<Guid>> PurchaseOrderProduct { get; set; }
        public DbSet<PurchaseOrderProductDetail<Guid>> PurchaseOrderProductDetail { get; set; }
        public DbSet<BiddingCustomer<Guid>> BiddingCustomer { get; set; }
        public DbSet<Concurrence<Guid>> Concurrence { get; set; }
        public DbSet<ConcurrenceUser<Guid>> ConcurrenceUser { get; set; }
        public DbSet<BiddingPodiumCriteria<Guid>> BiddingPodiumCriteria { get; set; }
        public DbSet<ProductQuality<Guid>> ProductQuality { get; set; }
        public DbSet<AwardChangeReason<Guid>> AwardChangeReason { get; set; }
        public DbSet<ProductSupplierProduct<Guid>> ProductSupplierProduct { get; set; }
        public DbSet<PodiumCriteriaTemplate<Guid>> PodiumCriteriaTemplate { get; set; }
        public DbSet<TemplatePodiumCriteriaTemplate<Guid>> TemplatePodiumCriteriaTemplate { get; set; }
        public DbSet<PurchasePlanning<Guid>> PurchasePlanning { get; set; }
        public DbSet<PurchasePlanningProduct<Guid>> PurchasePlanningProduct { get; set; }
        public DbSet<ProductConsumption<Guid>> ProductConsumption { get; set; }

        /// <summary>Every entity X&lt;TKey&gt; is keyed by its XID; a row that another row points at is not deleted.</summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The types are copied to a list first because configuring them changes the model
            // being enumerated.
            foreach (var entity in modelBuilder.Model.GetEntityTypes().ToList())
                modelBuilder.Entity(entity.ClrType).HasKey(entity.ClrType.Name.Split('`')[0] + "ID");
            // Maps the Contract_Join navigation to the Contract_JoinID key, with no collection on
            // the contract side.
            modelBuilder.Entity<JoinContract<Guid>>().HasOne(j => j.Contract_Join).WithMany().HasForeignKey(j => j.Contract_JoinID);
            // Runs after every relationship is known, including the one above, so deleting a row
            // that others still point at makes SaveChanges fail instead of cascading.
            foreach (var key in modelBuilder.Model.GetEntityTypes().SelectMany(e => e.GetForeignKeys()))
                key.DeleteBehavior = DeleteBehavior.Restrict;
        }
    }
}
