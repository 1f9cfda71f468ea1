using System;
using System.ComponentModel.DataAnnotations.Schema;
using Indigo.Sinapsis.Core.Domain.Contract;

namespace Indigo.Sinapsis.Core.Domain.PurchaseOrder
{
    public class PurchaseOrderStatus<TKey>
    {
        public TKey PurchaseOrderStatusID { get; set; }
        public string PurchaseOrderStatusName { get; set; }
        public int PurchaseOrderStatusOrder { get; set; }
    }

    public class PurchaseOrder<TKey>
    {
        public TKey PurchaseOrderID { get; set; }
        public string PurchaseOrderCode { get; set; }
        public string PurchaseOrderName { get; set; }
        public TKey ContractID { get; set; }
        public Contract<TKey> Contract { get; set; }
        public TKey SupplierID { get; set; }
        public Supplier.Supplier<TKey> Supplier { get; set; }
        public TKey PurchaseOrderStatusID { get; set; }
        public PurchaseOrderStatus<TKey> PurchaseOrderStatus { get; set; }
        /// <summary>The order was created from an award in mass rather than by hand.</summary>
        public bool IsAward { get; set; }
        public Guid? CustomerAddressID { get; set; }
        public Customer.CustomerAddress<TKey> CustomerAddress { get; set; }
    }

    /// <summary>A product line of an order: the quantity requested (Purpose), the quantity the order keeps
    /// (0 once the line is rejected, with its date and justification), and its total at the contract's price.</summary>
    public class PurchaseOrderProduct<TKey>
    {
        public TKey PurchaseOrderProductID { get; set; }
        public TKey PurchaseOrderID { get; set; }
        public PurchaseOrder<TKey> PurchaseOrder { get; set; }
        public TKey ProductID { get; set; }
        public Product.Product<TKey> Product { get; set; }
        public TKey ContractProductID { get; set; }
        public ContractProduct<TKey> ContractProduct { get; set; }
        public decimal PurchaseOrderProductQuantityPurpose { get; set; }
        public decimal PurchaseOrderProductQuantity { get; set; }
        /// <summary>The quantity received and accepted so far.</summary>
        public decimal AcceptedQuantity { get; set; }
        public decimal TotalPrice { get; set; }
        public string PurchaseOrderProductComment { get; set; }
        public DateTime? RejectionDate { get; set; }
        public string RejectionJustification { get; set; }

        [NotMapped]
        public TKey ItemIdentifier => PurchaseOrderProductID;
        /// <summary>What the contract still has of the product, for a new order's line.</summary>
        [NotMapped]
        public decimal PurchaseOrderProductQuantityAvailable { get; set; }
    }

    /// <summary>A receipt of part of an order's product line.</summary>
    public class PurchaseOrderProductDetail<TKey>
    {
        public TKey PurchaseOrderProductDetailID { get; set; }
        public TKey PurchaseOrderProductID { get; set; }
        public PurchaseOrderProduct<TKey> PurchaseOrderProduct { get; set; }
        public DateTime ReceivedDate { get; set; }
        public decimal ReceivedQuantity { get; set; }
        public string ReceivedComment { get; set; }

        [NotMapped]
        public string ProductSKU => PurchaseOrderProduct?.Product?.ProductSKU;
        [NotMapped]
        public string ProductName => PurchaseOrderProduct?.Product?.ProductName;
    }
}
