using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Indigo.Sinapsis.Core.Domain.IFF;
using Indigo.Sinapsis.Core.Domain.Product;

namespace Indigo.Sinapsis.Core.Domain.Bidding
{
    public class BiddingStatus<TKey>
    {
        public TKey BiddingStatusID { get; set; }
        public string BiddingStatusName { get; set; }
        public int BiddingStatusOrder { get; set; }
        /// <summary>The bidding's products are being awarded: contracts can be generated.</summary>
        public bool BiddingStatusAward { get; set; }
        public bool BiddingStatusClosed { get; set; }
    }

    /// <summary>A bidding (tender): its header, and the customers, categories, products and suppliers it holds.</summary>
    public class Bidding<TKey>
    {
        public TKey BiddingID { get; set; }
        [Display(Name = "Código")]
        public string BiddingCode { get; set; }
        [Display(Name = "Nombre")]
        public string BiddingName { get; set; }
        [Display(Name = "Fecha de inicio")]
        public DateTime BiddingStartDate { get; set; }
        [Display(Name = "Fecha de cierre")]
        public DateTime BiddingEndDate { get; set; }
        public TKey BiddingStatusID { get; set; }
        [Display(Name = "Estado")]
        public BiddingStatus<TKey> BiddingStatus { get; set; }
        public TKey CurrencyID { get; set; }
        [Display(Name = "Moneda")]
        public Currency<TKey> Currency { get; set; }
        public TKey PurchaseMethodID { get; set; }
        [Display(Name = "Modalidad de compra")]
        public PurchaseMethod<TKey> PurchaseMethod { get; set; }
        public TKey PaymentMethodID { get; set; }
        [Display(Name = "Forma de pago")]
        public PaymentMethod<TKey> PaymentMethod { get; set; }
        [Display(Name = "Privada")]
        public bool BiddingIsPrivate { get; set; }
        [Display(Name = "Precio tope")]
        public bool BiddingHasEndPrice { get; set; }
        [Display(Name = "Comentario")]
        public string BiddingComment { get; set; }

        /// <summary>The supplier chosen in a form of the bidding's pages (not stored).</summary>
        [NotMapped]
        public Supplier.Supplier<TKey> Supplier { get; set; }
        /// <summary>The award criteria template and criterion chosen in the wizard's criteria step (not stored).</summary>
        [NotMapped]
        public PodiumCriteriaTemplate<TKey> PodiumCriteriaTemplate { get; set; }
        [NotMapped]
        public PodiumCriteria<TKey> PodiumCriteria { get; set; }

        /// <summary>The traffic light of the closing date: past, within a week, or later.</summary>
        public string Semaforo => BiddingEndDate < DateTime.Now ? "<span class='badge badge-danger'>Vencida</span>"
            : BiddingEndDate < DateTime.Now.AddDays(7) ? "<span class='badge badge-warning'>Próxima</span>"
            : "<span class='badge badge-success'>Vigente</span>";
    }

    public class BiddingCategory<TKey>
    {
        public TKey BiddingCategoryID { get; set; }
        public TKey BiddingID { get; set; }
        public TKey CategoryID { get; set; }
        public Category<TKey> Category { get; set; }
    }

    public class BiddingCustomer<TKey>
    {
        public TKey BiddingCustomerID { get; set; }
        public TKey BiddingID { get; set; }
        public TKey CustomerID { get; set; }
        public Customer.Customer<TKey> Customer { get; set; }
    }

    /// <summary>Who holds a bidding's product while awarding it, so that nobody else awards it at the same time.</summary>
    public class Concurrence<TKey>
    {
        public TKey ConcurrenceID { get; set; }
        public TKey BiddingProductID { get; set; }
        public BiddingProduct<TKey> BiddingProduct { get; set; }
        public DateTime ConcurrenceDate { get; set; }
        public TKey ConcurrenceUserID { get; set; }
        public ConcurrenceUser<TKey> ConcurrenceUser { get; set; }
    }

    public class ConcurrenceUser<TKey>
    {
        public TKey ConcurrenceUserID { get; set; }
        public string ConcurrenceUserName { get; set; }
    }

    public class BiddingSupplier<TKey>
    {
        public TKey BiddingSupplierID { get; set; }
        public TKey BiddingID { get; set; }
        public Bidding<TKey> Bidding { get; set; }
        public TKey SupplierID { get; set; }
        public Supplier.Supplier<TKey> Supplier { get; set; }
    }

    public class BiddingProduct<TKey>
    {
        public TKey BiddingProductID { get; set; }
        public TKey BiddingID { get; set; }
        public Bidding<TKey> Bidding { get; set; }
        public TKey ProductID { get; set; }
        public Product.Product<TKey> Product { get; set; }
        public decimal BiddingProductQuantity { get; set; }
        public DateTime? BiddingProductDeliveryDate { get; set; }
        public string BiddingProductComment { get; set; }
        /// <summary>The offers must be of the chosen manufacturer.</summary>
        public bool ManufacturerRequired { get; set; }
        public Guid? ManufacturerID { get; set; }
        public Manufacturer<TKey> Manufacturer { get; set; }
        /// <summary>The product has been awarded.</summary>
        public bool Adjudicado { get; set; }
        /// <summary>Why the product's award was last undone.</summary>
        public Guid? RehabilitateReasonID { get; set; }
        public RehabilitateReason<TKey> RehabilitateReason { get; set; }

        /// <summary>The award state under the name other views read.</summary>
        [NotMapped]
        public bool Awarded { get => Adjudicado; set => Adjudicado = value; }

        [NotMapped]
        public string ManufacturerName => Manufacturer?.ManufacturerName;

        /// <summary>The row's key under the name the Excel import's grid reads.</summary>
        [NotMapped]
        public TKey Identifier { get => BiddingProductID; set => BiddingProductID = value; }
    }

    /// <summary>A criterion by which a bidding's offers are awarded, with its weight.</summary>
    public class BiddingPodiumCriteria<TKey>
    {
        public TKey BiddingPodiumCriteriaID { get; set; }
        public TKey BiddingID { get; set; }
        public TKey PodiumCriteriaID { get; set; }
        public PodiumCriteria<TKey> PodiumCriteria { get; set; }
        public decimal BiddingPodiumCriteriaWeight { get; set; }
        public bool BiddingPodiumCriteriaFirstUnequal { get; set; }
        public bool BiddingPodiumCriteriaSecondUnequal { get; set; }
    }

    /// <summary>Which of the (up to three) options of a product's award an offer is.</summary>
    public class AwardedOption<TKey>
    {
        public TKey AwardedOptionID { get; set; }
        public string AwardedOptionName { get; set; }
        public int AwardedOptionOrder { get; set; }
        public string AwardedOptionIcon { get; set; }
    }

    /// <summary>A supplier's offer for one product of a bidding.</summary>
    public class BiddingOfferSupplier<TKey>
    {
        public TKey BiddingOfferSupplierID { get; set; }
        public TKey BiddingSupplierID { get; set; }
        public BiddingSupplier<TKey> BiddingSupplier { get; set; }
        public TKey BiddingProductID { get; set; }
        public BiddingProduct<TKey> BiddingProduct { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>The supplier's own product that it offers, with its price and quality.</summary>
        public Guid? ProductSupplierProductID { get; set; }
        public ProductSupplierProduct<TKey> ProductSupplierProduct { get; set; }
        public Guid? AwardedOptionID { get; set; }
        public AwardedOption<TKey> AwardedOption { get; set; }
        public decimal MinimumQuantity { get; set; }
        public decimal Discount { get; set; }
        public string Comment { get; set; }
        public Guid? ManufacturerID { get; set; }
        public Manufacturer<TKey> Manufacturer { get; set; }
        /// <summary>Why the award went to this offer rather than the suggested one, when it did.</summary>
        public Guid? AwardChangeReasonID { get; set; }
        public AwardChangeReason<TKey> AwardChangeReason { get; set; }
        public string AwardChangeComment { get; set; }
    }
}
