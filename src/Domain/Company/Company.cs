/*
 * Plain property classes for a company, its addresses, the suppliers linked to it and the values
 * it gives each site feature. Records link by TKey ids: every child row carries CompanyID, and
 * each navigation property such as City, Supplier or FeatureConfiguration sits beside the id that
 * names the same record, so the two should always agree. No class here checks, fills or defaults
 * anything, so whatever builds or loads them must set every value.
 */
using Indigo.Sinapsis.Core.Domain.IFF;

namespace Indigo.Sinapsis.Core.Domain.Company
{
    /// <summary>The company that runs the site.</summary>
    public class Company<TKey>
    {
        public TKey CompanyID { get; set; }
        public string CompanyName { get; set; }
    }

    public class CompanyAddress<TKey>
    {
        public TKey CompanyAddressID { get; set; }
        public TKey CompanyID { get; set; }
        public string CompanyAddressDescription { get; set; }
        public string AddressNumber { get; set; }
        public string PostalCode { get; set; }
        public TKey CityID { get; set; }
        public City<TKey> City { get; set; }
    }

    /// <summary>A supplier registered with the company, waiting for its approval until approved.</summary>
    public class CompanySupplier<TKey>
    {
        public TKey CompanySupplierID { get; set; }
        public TKey CompanyID { get; set; }
        public TKey SupplierID { get; set; }
        public Supplier.Supplier<TKey> Supplier { get; set; }
        /// <summary>
        /// A bool with no initializer, so a new link starts unapproved until this is set to true.
        /// </summary>
        public bool CompanySupplierApproved { get; set; }
    }

    /// <summary>A switch of the site whose value each company sets.</summary>
    public class FeatureConfiguration<TKey>
    {
        public TKey FeatureConfigurationID { get; set; }
        public string FeatureConfigurationName { get; set; }
        public string FeatureConfigurationDescription { get; set; }
    }

    public class FeatureConfigurationCompany<TKey>
    {
        public TKey FeatureConfigurationCompanyID { get; set; }
        public TKey CompanyID { get; set; }
        public string FeatureConfigurationCompanyCode { get; set; }
        public TKey FeatureConfigurationID { get; set; }
        public FeatureConfiguration<TKey> FeatureConfiguration { get; set; }
        /// <summary>
        /// The value is held as a string whatever the feature means, so a number or flag stored
        /// here has to be parsed by whoever reads it.
        /// </summary>
        public string FeatureConfigurationCompanyValue { get; set; }
    }
}
