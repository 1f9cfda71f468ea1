/*
 * Serves the supplier page, whose tabs load as partial views through Tab, and the approval of
 * suppliers waiting on the company. Each tab action takes a visible flag from the page and returns
 * either its partial or the "UIMessageNoVisible" component. Grid reads filter by the supplier key
 * under the parameter name each grid posts, and deletes go through the base Remove. Approval works
 * on the CompanySupplier links of the first company row whose approved flag is still false;
 * FileManagerController shows a supplier's documents under the same visibility rule.
 */
using System;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.Company;
using Indigo.Sinapsis.Core.Domain.Supplier;
using Indigo.Sinapsis.UI.WebAdmin.Models.Extender;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using WebSite.Data;
using WebSite.Models.Extender;
using WebSite.Services;

namespace WebSite.Controllers
{
    /// <summary>The supplier page and its tabs, and the suppliers waiting for the company's approval.</summary>
    public class SupplierSystemController(SinapsisContext db, MembershipService membership) : DataController(db, membership)
    {
        private const string Page = "SupplierSystem";

        /// <summary>One supplier's page; without one, the list of suppliers to open.</summary>
        public IActionResult Index(Guid? id)
        {
            // Find returns null for an unknown id, which lands on the supplier list just as a
            // missing id does.
            var supplier = id == null ? null : Db.Supplier.Find(id);
            // This view gets a list of suppliers, not a SupplierViewModel.
            if (supplier == null) return View("Suppliers", Db.Supplier.OrderBy(s => s.SupplierName).ToList());
            // Identifier and SupplierID both carry the supplier key.
            return View(new SupplierViewModel { MemberShip = Membership.Get(Page), Identifier = supplier.SupplierID, SupplierID = supplier.SupplierID, Evaluation = supplier.SupplierEvaluation });
        }

        /// <summary>A tab's content, or the not-visible message where the role may not see the tab.</summary>
        private IActionResult Tab(bool visible, string view, object model) => visible ? PartialView(view, model) : ViewComponent("UIMessageNoVisible");

        /// <summary>
        /// T must derive from OwnedListViewModel and have a parameterless constructor; both keys
        /// are set to the supplier.
        /// </summary>
        private T Owned<T>(Guid id) where T : OwnedListViewModel, new() => new T { MemberShip = Membership.Get(Page), Identifier = id, SupplierID = id };

        /// <summary>
        /// Find gives a null model for an unknown id.
        /// </summary>
        public IActionResult Supplier(Guid id, bool visible) => Tab(visible, "Supplier", Db.Supplier.Find(id));

        /// <summary>
        /// Unlike the other tabs, only SupplierID is set here, not Identifier.
        /// </summary>
        public IActionResult SupplierCategory(Guid id, bool visible) => Tab(visible, "CategoryGrid", new SupplierCategoryViewModel { MemberShip = Membership.Get(Page), SupplierID = id });

        public IActionResult IndexContacts(Guid id, bool visible) => Tab(visible, "ContactsGrid", Owned<SupplierContactViewModel>(id));

        public IActionResult IndexAddress(Guid id, bool visible) => Tab(visible, "AddressGrid", Owned<SupplierAddressViewModel>(id));

        public IActionResult IndexCertification(Guid id, bool visible) => Tab(visible, "CertificationGrid", Owned<SupplierCertificationViewModel>(id));

        /// <summary>
        /// The parameter names of the grid reads here (SupplierID, supplierID, Guid) must match
        /// what each grid posts, or the filter gets an empty key.
        /// </summary>
        public IActionResult GetListCertification(Guid SupplierID, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.SupplierCertification.Include(c => c.Certification).Where(c => c.SupplierID == SupplierID).ToDataSourceResult(request));

        public IActionResult DeleteCertification([DataSourceRequest] DataSourceRequest request) => Remove<SupplierCertification<Guid>>(request);

        public IActionResult GetListAddress(Guid supplierID, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.SupplierAddress.Include(a => a.Purpose).Where(a => a.SupplierID == supplierID).ToDataSourceResult(request));

        public IActionResult DeleteAddress([DataSourceRequest] DataSourceRequest request) => Remove<SupplierAddress<Guid>>(request);

        public IActionResult ReadCategory(Guid SupplierID, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.SupplierCategory.Include(c => c.Category).Where(c => c.SupplierID == SupplierID).ToDataSourceResult(request));

        public IActionResult DeleteCategory([DataSourceRequest] DataSourceRequest request) => Remove<SupplierCategory<Guid>>(request);

        /// <summary>The supplier's contacts; the grid names the supplier "Guid".</summary>
        public IActionResult GetList(Guid Guid, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.SupplierContact.Include(c => c.ContactType).Where(c => c.SupplierID == Guid).ToDataSourceResult(request));

        public IActionResult DeleteContact([DataSourceRequest] DataSourceRequest request) => Remove<SupplierContact<Guid>>(request);

        /// <summary>
        /// The grid is keyed by the first company's key; First throws when there is no company.
        /// </summary>
        public IActionResult ApprovalGrid()
            => View(new CompanySupplierViewModel { MemberShip = Membership.Get(Page), Identifier = Db.Company.Select(c => c.CompanyID).First() });

        public IActionResult GetListCompanySupplierPendding(Guid companyid, [DataSourceRequest] DataSourceRequest request)
            => Json(Pending(companyid).ToDataSourceResult(request));

        /// <summary>
        /// Only links of this company whose approved flag is still false.
        /// </summary>
        private IQueryable<CompanySupplier<Guid>> Pending(Guid company)
            => Db.CompanySupplier.Include(c => c.Supplier).Where(c => c.CompanyID == company && !c.CompanySupplierApproved);

        /// <summary>The suppliers waiting for the company's approval, for the start page.</summary>
        public IActionResult GetListSupplierPendding([DataSourceRequest] DataSourceRequest request)
            => Json(Pending(Db.Company.Select(c => c.CompanyID).First()).Select(c => c.Supplier).ToDataSourceResult(request));

        /// <summary>
        /// First throws when the supplier has no pending link with the company, e.g. once it has
        /// been approved.
        /// </summary>
        private CompanySupplier<Guid> PendingSupplier(Guid supplier) => Pending(Db.Company.Select(c => c.CompanyID).First()).First(c => c.SupplierID == supplier);

        /// <summary>The pending supplier, with the button that approves it.</summary>
        [HttpGet]
        public IActionResult SupplierApprove(Guid id) => PartialView(PendingSupplier(id));

        /// <summary>
        /// Shares the action name with the GET so the approve button posts to the same URL.
        /// </summary>
        [HttpPost, ActionName("SupplierApprove")]
        public IActionResult Approve(Guid id)
        {
            // Once set, the link leaves Pending, so the supplier drops out of both pending lists.
            PendingSupplier(id).CompanySupplierApproved = true;
            Db.SaveChanges();
            return Json(new { Approved = true });
        }
    }

    public class FileManagerController(SinapsisContext db, MembershipService membership) : DataController(db, membership)
    {
        /// <summary>The files a supplier handed in, one for each document asked for.</summary>
        public IActionResult GetFiles(Guid id, bool visible) => visible
            ? PartialView(Db.SupplierDocument.Include(d => d.Document).Where(d => d.SupplierID == id).OrderBy(d => d.Document.DocumentName).ToList())
            : ViewComponent("UIMessageNoVisible");
    }
}
