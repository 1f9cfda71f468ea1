/*
 * Lookup records shared across the domain: each class pairs a TKey id with a name, and a few add a
 * number or a flag. Geography nests by id, with a City holding its GeographicalStateID and a state
 * its CountryID, each beside the matching navigation property. PodiumCriteriaTemplate and
 * TemplatePodiumCriteriaTemplate form a header and its lines, each line naming one PodiumCriteria
 * with its weight and two flags. No class checks ranges, uniqueness or that an id matches its
 * navigation property.
 */
namespace Indigo.Sinapsis.Core.Domain.IFF
{
    public class Certification<TKey>
    {
        public TKey CertificationID { get; set; }
        public string CertificationName { get; set; }
        /// <summary>
        /// A plain decimal; nothing here limits its range or relates it to the weights of other
        /// certifications.
        /// </summary>
        public decimal CertificationWeight { get; set; }
    }

    public class Country<TKey>
    {
        public TKey CountryID { get; set; }
        public string CountryName { get; set; }
    }

    public class GeographicalState<TKey>
    {
        public TKey GeographicalStateID { get; set; }
        public string GeographicalStateName { get; set; }
        public TKey CountryID { get; set; }
        /// <summary>
        /// Country is the navigation counterpart of CountryID and should name the same record.
        /// </summary>
        public Country<TKey> Country { get; set; }
    }

    public class City<TKey>
    {
        public TKey CityID { get; set; }
        public string CityName { get; set; }
        public TKey GeographicalStateID { get; set; }
        /// <summary>
        /// Together with the state's own Country this gives the chain city, state, country, each
        /// step resolved by id.
        /// </summary>
        public GeographicalState<TKey> GeographicalState { get; set; }
    }

    public class CompanyType<TKey>
    {
        public TKey CompanyTypeID { get; set; }
        public string CompanyTypeName { get; set; }
    }

    public class ContactType<TKey>
    {
        public TKey ContactTypeID { get; set; }
        public string ContactTypeName { get; set; }
    }

    public class CorporateSector<TKey>
    {
        public TKey CorporateSectorID { get; set; }
        public string CorporateSectorName { get; set; }
    }

    public class LogisticCompany<TKey>
    {
        public TKey LogisticCompanyID { get; set; }
        public string LogisticCompanyName { get; set; }
        public string LogisticCompanyPhone { get; set; }
        public string LogisticCompanyEmail { get; set; }
        /// <summary>
        /// Held as a plain string; it is not parsed or checked as a URI here.
        /// </summary>
        public string LogisticCompanyTrackingURI { get; set; }
    }

    public class Manufacturer<TKey>
    {
        public TKey ManufacturerID { get; set; }
        public string ManufacturerName { get; set; }
    }

    public class PackageUnit<TKey>
    {
        public TKey PackageUnitID { get; set; }
        public string PackageUnitName { get; set; }
    }

    public class PaymentCondition<TKey>
    {
        public TKey PaymentConditionID { get; set; }
        public string PaymentConditionName { get; set; }
    }

    public class PaymentMethod<TKey>
    {
        public TKey PaymentMethodID { get; set; }
        public string PaymentMethodName { get; set; }
        /// <summary>
        /// Like the other weights in these catalogues, a bare decimal with no range kept by the
        /// class.
        /// </summary>
        public decimal PaymentMethodWeight { get; set; }
    }

    public class PurchaseMethod<TKey>
    {
        public TKey PurchaseMethodID { get; set; }
        public string PurchaseMethodName { get; set; }
    }

    public class RehabilitateReason<TKey>
    {
        public TKey RehabilitateReasonID { get; set; }
        public string RehabilitateReasonName { get; set; }
    }

    public class RiskLevel<TKey>
    {
        public TKey RiskLevelID { get; set; }
        public string RiskLevelName { get; set; }
        /// <summary>
        /// An int kept beside the name, so levels can be ordered by number rather than by their
        /// text.
        /// </summary>
        public int RiskLevelIndex { get; set; }
    }

    public class TypeSaleTax<TKey>
    {
        public TKey TypeSaleTaxID { get; set; }
        public string TypeSaleTaxName { get; set; }
        /// <summary>
        /// Stored exactly as given; the class does no scaling or rounding of the percent.
        /// </summary>
        public decimal TypeSaleTaxPercent { get; set; }
        /// <summary>
        /// No initializer, so a new instance starts with this flag false.
        /// </summary>
        public bool TypeSaleTaxState { get; set; }
    }

    public class ProductType<TKey>
    {
        public TKey ProductTypeID { get; set; }
        public string ProductTypeName { get; set; }
    }

    public class GenerateContractReason<TKey>
    {
        public TKey GenerateContractReasonID { get; set; }
        public string GenerateContractReasonName { get; set; }
    }

    public class TeamFunction<TKey>
    {
        public TKey TeamFunctionID { get; set; }
        public string TeamFunctionName { get; set; }
    }

    public class PodiumCriteria<TKey>
    {
        public TKey PodiumCriteriaID { get; set; }
        public string PodiumCriteriaName { get; set; }
    }

    public class PurchaseOrderReason<TKey>
    {
        public TKey PurchaseOrderReasonID { get; set; }
        public string PurchaseOrderReasonName { get; set; }
    }

    public class PurchaseOrderType<TKey>
    {
        public TKey PurchaseOrderTypeID { get; set; }
        public string PurchaseOrderTypeName { get; set; }
    }

    /// <summary>What an address is for (delivery, billing …).</summary>
    public class Purpose<TKey>
    {
        public TKey PurposeID { get; set; }
        public string PurposeName { get; set; }
    }

    /// <summary>A document the company asks its suppliers for.</summary>
    public class Document<TKey>
    {
        public TKey DocumentID { get; set; }
        public string DocumentName { get; set; }
        /// <summary>
        /// False on a new instance until set.
        /// </summary>
        public bool HasTemplate { get; set; }
    }

    public class Currency<TKey>
    {
        public TKey CurrencyID { get; set; }
        public string CurrencyName { get; set; }
    }

    /// <summary>A set of award criteria with their weights, loaded into a bidding at once.</summary>
    public class PodiumCriteriaTemplate<TKey>
    {
        public TKey PodiumCriteriaTemplateID { get; set; }
        public string PodiumCriteriaTemplateName { get; set; }
    }

    public class TemplatePodiumCriteriaTemplate<TKey>
    {
        public TKey TemplatePodiumCriteriaTemplateID { get; set; }
        /// <summary>
        /// Points to the header PodiumCriteriaTemplate this line belongs to; the header class holds
        /// no list of lines, so a template's lines are found by this id.
        /// </summary>
        public TKey PodiumCriteriaTemplateID { get; set; }
        public TKey PodiumCriteriaID { get; set; }
        public PodiumCriteria<TKey> PodiumCriteria { get; set; }
        /// <summary>
        /// The weight this criterion carries within its template; the class does not require a
        /// template's weights to add up to any total.
        /// </summary>
        public decimal TemplatePodiumCriteriaTemplateWeight { get; set; }
        /// <summary>
        /// These two flags are independent bools, both false on a new instance, and the class sets
        /// no rule between them.
        /// </summary>
        public bool TemplatePodiumCriteriaTemplateFirstUnequal { get; set; }
        public bool TemplatePodiumCriteriaTemplateSecondUnequal { get; set; }
    }

    /// <summary>How well an offered product meets what was asked.</summary>
    public class ProductQuality<TKey>
    {
        public TKey ProductQualityID { get; set; }
        /// <summary>
        /// Held as a string, so any ordering of quality values has to come from elsewhere, not from
        /// this field.
        /// </summary>
        public string ProductQualityValue { get; set; }
        /// <summary>The address of its image.</summary>
        public string ProductQualityIcon { get; set; }
    }

    /// <summary>Why a product was awarded to another supplier than the suggested one.</summary>
    public class AwardChangeReason<TKey>
    {
        public TKey AwardChangeReasonID { get; set; }
        public string AwardChangeReasonName { get; set; }
    }
}
