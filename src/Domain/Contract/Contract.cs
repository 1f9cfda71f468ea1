using System;
using System.ComponentModel.DataAnnotations.Schema;
using Indigo.Sinapsis.Core.Domain.Bidding;

namespace Indigo.Sinapsis.Core.Domain.Contract
{
    public class ContractStatus<TKey>
    {
        public TKey ContractStatusID { get; set; }
        public string ContractStatusName { get; set; }
        /// <summary>The supplier accepted the contract.</summary>
        public bool ContractStatusClosed { get; set; }
    }

    /// <summary>The contract of one supplier for the products awarded to it in a bidding.</summary>
    public class Contract<TKey>
    {
        public TKey ContractID { get; set; }
        public string ContractCode { get; set; }
        public string ContractName { get; set; }
        public TKey BiddingID { get; set; }
        public Bidding<TKey> Bidding { get; set; }
        public TKey SupplierID { get; set; }
        public Supplier.Supplier<TKey> Supplier { get; set; }
        public DateTime ContractStartDate { get; set; }
        public DateTime ContractEndDate { get; set; }
        public TKey ContractStatusID { get; set; }
        public ContractStatus<TKey> ContractStatus { get; set; }
        /// <summary>Why the contract was generated for a supplier other than the awarded one, when it was.</summary>
        public Guid? GenerateContractReasonID { get; set; }
        public IFF.GenerateContractReason<TKey> GenerateContractReason { get; set; }
    }

    /// <summary>A product of a contract, from the supplier's offer in the bidding.</summary>
    public class ContractProduct<TKey>
    {
        public TKey ContractProductID { get; set; }
        public TKey ContractID { get; set; }
        public Contract<TKey> Contract { get; set; }
        public TKey ProductID { get; set; }
        public Product.Product<TKey> Product { get; set; }
        public decimal ContractProductQuantity { get; set; }
        public decimal Price { get; set; }
        public DateTime? ContractProductDeliveryDate { get; set; }
        /// <summary>Empty where none is given: the products' grid cuts it to its first characters.</summary>
        public string ContractProductComment { get; set; } = "";
        /// <summary>The product is blocked in this contract, and may be given to another supplier.</summary>
        public bool ContractProductLock { get; set; }
        public Guid? BiddingOfferSupplierID { get; set; }
        public BiddingOfferSupplier<TKey> BiddingOfferSupplier { get; set; }

        [NotMapped]
        public TKey BiddingID => Contract == null ? default : Contract.BiddingID;
    }

    public class ContractCategory<TKey>
    {
        public TKey ContractCategoryID { get; set; }
        public TKey ContractID { get; set; }
        public TKey CategoryID { get; set; }
        public IFF.Category<TKey> Category { get; set; }
    }

    /// <summary>A contract joined to this one (Contract_Join), so that both are ordered together.</summary>
    public class JoinContract<TKey>
    {
        public TKey JoinContractID { get; set; }
        public TKey ContractID { get; set; }
        public TKey Contract_JoinID { get; set; }
        public Contract<TKey> Contract_Join { get; set; }
    }
}
