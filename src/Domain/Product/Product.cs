using System;
using System.ComponentModel.DataAnnotations.Schema;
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
        /// <summary>Other words the product is searched by.</summary>
        public string ProductLookUp { get; set; }

        // The product's last purchase (its last awarded offer), filled for the award page.
        [NotMapped]
        public string LastSupplier { get; set; }
        [NotMapped]
        public decimal? LastPrice { get; set; }
        [NotMapped]
        public decimal? LastQuantity { get; set; }
        [NotMapped]
        public string LastBrand { get; set; }
        public Guid? TypeSaleTaxID { get; set; }
        public TypeSaleTax<TKey> TypeSaleTax { get; set; }
        public bool ProductPriceControl { get; set; }
        public Guid? ManufacturerID { get; set; }
        public Manufacturer<TKey> Manufacturer { get; set; }
        /// <summary>Active.</summary>
        public bool ProductState { get; set; }
        /// <summary>When an Excel load last created or changed the product.</summary>
        public DateTime? ProductUpdateDate { get; set; }
    }

    /// <summary>A product as one supplier sells it: its price and quality.</summary>
    public class ProductSupplierProduct<TKey>
    {
        public TKey ProductSupplierProductID { get; set; }
        public TKey SupplierID { get; set; }
        public TKey ProductID { get; set; }
        public decimal Price { get; set; }
        public Guid? TypeSaleTaxID { get; set; }
        public TypeSaleTax<TKey> TypeSaleTax { get; set; }
        public Guid? ProductQualityID { get; set; }
        public ProductQuality<TKey> ProductQuality { get; set; }
    }
}
