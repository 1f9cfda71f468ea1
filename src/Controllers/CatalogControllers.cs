/*
 * Declares one controller per simple catalogue. Each one only binds an IFF domain entity keyed by
 * Guid, and that entity's view model, to the generic CatalogController, so every action, query and
 * form comes from that base class. Each takes the SinapsisContext and MembershipService through a
 * primary constructor and passes them on unchanged, so dependency injection must be able to supply
 * both. By MVC naming, a class's URL segment is its name without the Controller suffix, so
 * renaming a class changes its routes and the folder its views are looked up in.
 */
using System;
using Indigo.Sinapsis.Core.Domain.IFF;
using Microsoft.AspNetCore.Mvc;
using WebSite.Data;
using WebSite.Models.Extender;
using WebSite.Services;

namespace WebSite.Controllers
{
    // The catalogues whose page, read, delete, add and update are the shared ones.
    public class CertificationController(SinapsisContext db, MembershipService membership) : CatalogController<Certification<Guid>, CertificationViewModel>(db, membership) { }

    public class CompanyTypeController(SinapsisContext db, MembershipService membership) : CatalogController<CompanyType<Guid>, CompanyTypeViewModel>(db, membership) { }

    public class ContactTypeController(SinapsisContext db, MembershipService membership) : CatalogController<ContactType<Guid>, ContactTypeViewModel>(db, membership) { }

    public class CorporateSectorController(SinapsisContext db, MembershipService membership) : CatalogController<CorporateSector<Guid>, CorporateSectorViewModel>(db, membership) { }

    public class LogisticCompanyController(SinapsisContext db, MembershipService membership) : CatalogController<LogisticCompany<Guid>, LogisticCompanyViewModel>(db, membership) { }

    public class ManufacturerController(SinapsisContext db, MembershipService membership) : CatalogController<Manufacturer<Guid>, ManufacturerViewModel>(db, membership) { }

    /// <summary>
    /// Area makes MVC match this controller only on routes that carry the area value IFF and look
    /// up its views under that area, unlike the other controllers here. Dropping or moving the
    /// attribute changes both its URLs and where its views must live.
    /// </summary>
    [Area("IFF")]
    public class PackageUnitController(SinapsisContext db, MembershipService membership) : CatalogController<PackageUnit<Guid>, PackageUnitViewModel>(db, membership) { }

    public class PaymentConditionController(SinapsisContext db, MembershipService membership) : CatalogController<PaymentCondition<Guid>, PaymentConditionViewModel>(db, membership) { }

    public class PaymentMethodController(SinapsisContext db, MembershipService membership) : CatalogController<PaymentMethod<Guid>, PaymentMethodViewModel>(db, membership) { }

    public class PurchaseMethodController(SinapsisContext db, MembershipService membership) : CatalogController<PurchaseMethod<Guid>, PurchaseMethodViewModel>(db, membership) { }

    public class RehabilitateReasonController(SinapsisContext db, MembershipService membership) : CatalogController<RehabilitateReason<Guid>, RehabilitateReasonViewModel>(db, membership) { }

    public class RiskLevelController(SinapsisContext db, MembershipService membership) : CatalogController<RiskLevel<Guid>, RiskLevelViewModel>(db, membership) { }

    public class TypeSaleTaxController(SinapsisContext db, MembershipService membership) : CatalogController<TypeSaleTax<Guid>, TypeSaleTaxViewModel>(db, membership) { }

    public class ProductTypeController(SinapsisContext db, MembershipService membership) : CatalogController<ProductType<Guid>, ProductTypeViewModel>(db, membership) { }

    public class GenerateContractReasonController(SinapsisContext db, MembershipService membership) : CatalogController<GenerateContractReason<Guid>, GenerateContractReasonViewModel>(db, membership) { }

    public class TeamFunctionController(SinapsisContext db, MembershipService membership) : CatalogController<TeamFunction<Guid>, TeamFunctionViewModel>(db, membership) { }

    public class PodiumCriteriaController(SinapsisContext db, MembershipService membership) : CatalogController<PodiumCriteria<Guid>, PodiumCriteriaViewModel>(db, membership) { }

    public class PurchaseOrderReasonController(SinapsisContext db, MembershipService membership) : CatalogController<PurchaseOrderReason<Guid>, PurchaseOrderReasonViewModel>(db, membership) { }

    /// <summary>Its form is its own view, PurchaseOrderTypeGet.</summary>
    public class PurchaseOrderTypeController(SinapsisContext db, MembershipService membership) : CatalogController<PurchaseOrderType<Guid>, PurchaseOrderTypeViewModel>(db, membership)
    {
        /// <summary>
        /// The override replaces the form view name the base class reads. MVC resolves views by
        /// name, so this string must match a view file called PurchaseOrderTypeGet, and renaming
        /// either side breaks the form.
        /// </summary>
        protected override string FormView => "PurchaseOrderTypeGet";
    }
}
