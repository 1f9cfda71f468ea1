using System;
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
    }

    public class ContractProduct<TKey>
    {
        public TKey ContractProductID { get; set; }
        public TKey ContractID { get; set; }
        public Contract<TKey> Contract { get; set; }
        public TKey ProductID { get; set; }
        public Product.Product<TKey> Product { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
    }
}
