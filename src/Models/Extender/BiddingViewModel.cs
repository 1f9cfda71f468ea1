using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Indigo.Sinapsis.Core.Domain.Membership;
using Indigo.Sinapsis.Core.Domain.Supplier;

namespace WebSite.Models.Extender
{
    /// <summary>The bidding pages' model: the bidding, what the role may see and use on them, and the dashboard counters.</summary>
    public class BiddingViewModel
    {
        public Bidding<Guid> Domain { get; set; }
        public Guid Identifier { get; set; }
        public Guid BiddingID { get; set; }
        /// <summary>The header can still be edited: the bidding is new, or neither being awarded nor finished.</summary>
        public bool StatusBidding { get; set; }
        /// <summary>The company numbers its biddings itself: BiddingCodeAut is the next code.</summary>
        public bool auto_code { get; set; }
        public string BiddingCodeAut { get; set; }
        public List<BiddingStatus<Guid>> lstbiddingstatus { get; set; }
        public bool HasContracts { get; set; }
        /// <summary>The company's biddings are made for customers, so the customers tab shows.</summary>
        public bool CompanyType { get; set; }
        public MemberShipResult<Guid> MemberShip { get; set; }
        public MemberShipResult<Guid> MemberShipAddBidding { get; set; }
        public MemberShipResult<Guid> MemberShipAux { get; set; }
        public Guid BiddingStatusID { get; set; }
        public Guid CategoryID { get; set; }
        public int BiddingOpen { get; set; }
        public int ContractClosed { get; set; }
        public int PurchaseOrderPending { get; set; }
        public bool SubTabVisible { get; set; }
        /// <summary>The suppliers that may be invited: those of the bidding's categories.</summary>
        public List<Supplier<Guid>> ListSupplierByGroup { get; set; }
        /// <summary>The conflicts to list are products that another user holds.</summary>
        public bool HasLockProducts { get; set; }
        /// <summary>The Excel import's grid lists the rows that failed.</summary>
        public bool Error { get; set; }
        public MemberShipResult<Guid> MemberShipBCPodiumCriteria { get; set; }
        [Display(Name = "Plantilla")]
        public Guid PodiumCriteriaTemplate { get; set; }
        [Display(Name = "Criterio")]
        public Guid PodiumCriteria { get; set; }
        [Display(Name = "Peso")]
        public decimal BiddingPodiumCriteriaTemplateWeight { get; set; }
        [Display(Name = "1° factor de desempate")]
        public bool BiddingPodiumCriteriaFirstUnequal { get; set; }
        [Display(Name = "2° factor de desempate")]
        public bool BiddingPodiumCriteriaSecondUnequal { get; set; }
    }

    /// <summary>The products that may be added to a bidding (Identifier).</summary>
    public class BiddingProductViewModel
    {
        public MemberShipResult<Guid> MemberShip { get; set; }
        public Guid Identifier { get; set; }
    }

    /// <summary>One supplier's offer for a product of a bidding, and the award of the product.</summary>
    public class BiddingOfferSupplierViewModel
    {
        public BiddingOfferSupplier<Guid> Domain { get; set; }
        public Guid BiddingID { get; set; }
        public Guid ProductID { get; set; }
        public Guid BiddingProductID { get; set; }
        public MemberShipResult<Guid> MemberShip { get; set; }
        /// <summary>Another user holds the product (Concurrence) and this one may only look.</summary>
        public bool LockConcurrence { get; set; }
        public Concurrence<Guid> Concurrence { get; set; }
        /// <summary>The signed-in user.</summary>
        public string UserAD { get; set; }
        /// <summary>The product's offers, the lowest price first.</summary>
        public List<BiddingOfferSupplier<Guid>> BOSList { get; set; }
        /// <summary>The suppliers awarded options 1 to 3.</summary>
        public Guid AwardedOption1 { get; set; }
        public Guid AwardedOption2 { get; set; }
        public Guid AwardedOption3 { get; set; }
        /// <summary>The bidding's status allows awarding, so the offers' quality may be changed.</summary>
        public bool EnableToEditBiddingStatus { get; set; }
    }
}
