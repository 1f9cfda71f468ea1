using Indigo.Sinapsis.Core.Domain.IFF;

namespace Indigo.Sinapsis.Core.Domain.Product
{
    public class Product<TKey>
    {
        public TKey ProductID { get; set; }
        public string ProductSKU { get; set; }
        public string ProductName { get; set; }
        public TKey CategoryID { get; set; }
        public Category<TKey> Category { get; set; }
        public TKey ProductTypeID { get; set; }
        public ProductType<TKey> ProductType { get; set; }
        public TKey PackageUnitID { get; set; }
        public PackageUnit<TKey> PackageUnit { get; set; }
    }
}
