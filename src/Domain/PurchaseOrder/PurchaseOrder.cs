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
    }
}
