/*
 * Closes the generic CatalogViewModel over each Guid-keyed catalogue type, giving one named model
 * class per lookup table. Fixing TKey to Guid here means every catalogue handled through these
 * models uses Guid ids. Apart from TemplatePodiumCriteriaTemplateViewModel, the classes add no
 * members of their own, so all their behaviour comes from CatalogViewModel.
 */
using System;
using Indigo.Sinapsis.Core.Domain.IFF;

namespace WebSite.Models.Extender
{
    /// <summary>
    /// Category&lt;Guid&gt; brings its decimal weight along with the name.
    /// </summary>
    public class CategoryViewModel : CatalogViewModel<Category<Guid>> { }

    public class CertificationViewModel : CatalogViewModel<Certification<Guid>> { }

    public class CountryViewModel : CatalogViewModel<Country<Guid>> { }

    public class GeographicalStateViewModel : CatalogViewModel<GeographicalState<Guid>> { }

    /// <summary>
    /// City&lt;Guid&gt; holds GeographicalStateID and GeographicalState, so a city reaches its
    /// state and country through that navigation chain.
    /// </summary>
    public class CityViewModel : CatalogViewModel<City<Guid>> { }

    public class CompanyTypeViewModel : CatalogViewModel<CompanyType<Guid>> { }

    public class ContactTypeViewModel : CatalogViewModel<ContactType<Guid>> { }

    public class CorporateSectorViewModel : CatalogViewModel<CorporateSector<Guid>> { }

    public class LogisticCompanyViewModel : CatalogViewModel<LogisticCompany<Guid>> { }

    public class ManufacturerViewModel : CatalogViewModel<Manufacturer<Guid>> { }

    public class PackageUnitViewModel : CatalogViewModel<PackageUnit<Guid>> { }

    public class PaymentConditionViewModel : CatalogViewModel<PaymentCondition<Guid>> { }

    public class PaymentMethodViewModel : CatalogViewModel<PaymentMethod<Guid>> { }

    public class PurchaseMethodViewModel : CatalogViewModel<PurchaseMethod<Guid>> { }

    public class RehabilitateReasonViewModel : CatalogViewModel<RehabilitateReason<Guid>> { }

    public class RiskLevelViewModel : CatalogViewModel<RiskLevel<Guid>> { }

    /// <summary>
    /// TypeSaleTax&lt;Guid&gt; carries its percent and state flag beside the name.
    /// </summary>
    public class TypeSaleTaxViewModel : CatalogViewModel<TypeSaleTax<Guid>> { }

    public class ProductTypeViewModel : CatalogViewModel<ProductType<Guid>> { }

    public class GenerateContractReasonViewModel : CatalogViewModel<GenerateContractReason<Guid>> { }

    public class TeamFunctionViewModel : CatalogViewModel<TeamFunction<Guid>> { }

    public class PodiumCriteriaViewModel : CatalogViewModel<PodiumCriteria<Guid>> { }

    public class PurchaseOrderReasonViewModel : CatalogViewModel<PurchaseOrderReason<Guid>> { }

    public class PurchaseOrderTypeViewModel : CatalogViewModel<PurchaseOrderType<Guid>> { }
}

namespace WebSite.Models.Extender
{
    /// <summary>
    /// The template header uses the plain pattern; its lines use the class below.
    /// </summary>
    public class PodiumCriteriaTemplateViewModel : CatalogViewModel<PodiumCriteriaTemplate<Guid>> { }

    /// <summary>A criteria template's criteria (Identifier is the template) and the form of one criterion.</summary>
    public class TemplatePodiumCriteriaTemplateViewModel : CatalogViewModel<TemplatePodiumCriteriaTemplate<Guid>>
    {
        /// <summary>
        /// A separate Guid from the wrapped line's PodiumCriteriaTemplateID; nothing here keeps the
        /// two equal.
        /// </summary>
        public Guid Identifier { get; set; }
    }
}
