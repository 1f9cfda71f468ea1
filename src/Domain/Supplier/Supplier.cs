/*
 * A supplier and its satellite records: certifications with a validity date, addresses,
 * categories, contacts and handed-in document files. Each child row points back by SupplierID and
 * names its lookup record by a TKey id with the navigation property beside it. Supplier is also
 * the type a CompanySupplier points to when linking a supplier to a company.
 */
using System;
using Indigo.Sinapsis.Core.Domain.IFF;

namespace Indigo.Sinapsis.Core.Domain.Supplier
{
    public class Supplier<TKey>
    {
        public TKey SupplierID { get; set; }
        public string SupplierName { get; set; }
        public string SupplierTIN { get; set; }
        public string SupplierEmail { get; set; }
        /// <summary>The supplier's score, 0 to 100.</summary>
        public decimal SupplierEvaluation { get; set; }
        /// <summary>
        /// Initialized to true, so a newly created supplier counts as active until this is cleared.
        /// </summary>
        public bool IsActive { get; set; } = true;
    }

    public class SupplierCertification<TKey>
    {
        public TKey SupplierCertificationID { get; set; }
        public TKey SupplierID { get; set; }
        public TKey CertificationID { get; set; }
        public Certification<TKey> Certification { get; set; }
        /// <summary>
        /// A new instance holds DateTime.MinValue until set, and no time-zone kind is fixed here.
        /// </summary>
        public DateTime SupplierCertificationValidity { get; set; }
    }

    public class SupplierAddress<TKey>
    {
        public TKey SupplierAddressID { get; set; }
        public TKey SupplierID { get; set; }
        public string SupplierAddressDescription { get; set; }
        public string AddressNumber { get; set; }
        public string PostalCode { get; set; }
        public TKey PurposeID { get; set; }
        public Purpose<TKey> Purpose { get; set; }
    }

    public class SupplierCategory<TKey>
    {
        public TKey SupplierCategoryID { get; set; }
        public TKey SupplierID { get; set; }
        public TKey CategoryID { get; set; }
        /// <summary>
        /// Category is the navigation counterpart of CategoryID; a supplier in several categories
        /// has one row per category.
        /// </summary>
        public Category<TKey> Category { get; set; }
    }

    public class SupplierContact<TKey>
    {
        public TKey SupplierContactID { get; set; }
        public TKey SupplierID { get; set; }
        public string SupplierContactAdress { get; set; }
        public string SupplierContactDecripcion { get; set; }
        public string SupplierContactNumber { get; set; }
        public TKey ContactTypeID { get; set; }
        public ContactType<TKey> ContactType { get; set; }
    }

    /// <summary>A file the supplier handed in for one of the documents the company asks for.</summary>
    public class SupplierDocument<TKey>
    {
        public TKey SupplierDocumentID { get; set; }
        public TKey SupplierID { get; set; }
        public TKey DocumentID { get; set; }
        public Document<TKey> Document { get; set; }
        /// <summary>
        /// Only a name string is held; the class carries no file content.
        /// </summary>
        public string SupplierDocumentFileName { get; set; }
        /// <summary>
        /// Like the validity date, DateTime.MinValue until set.
        /// </summary>
        public DateTime SupplierDocumentDate { get; set; }
    }
}
