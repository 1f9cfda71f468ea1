/*
 * Serves the customer page and the company's addresses through controllers that share one database
 * context and the membership service. CustomerController fills the page's ViewBag with the
 * customer list and, once a customer is chosen, with empty address and contact models already
 * keyed to that customer. The page's grids then read through GetListAddress and GetList, filtered
 * by that key, and delete through the base Remove. The address, contact, document and
 * company-address forms come from CatalogController with their entity and view model.
 * CompanyAddressController narrows its query to the one company and stamps that company on every
 * save.
 */
using System;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.Company;
using Indigo.Sinapsis.Core.Domain.Customer;
using Indigo.Sinapsis.Core.Domain.IFF;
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
    /// <summary>A customer's page: its addresses and contacts, each grid with its form.</summary>
    public class CustomerController(SinapsisContext db, MembershipService membership) : DataController(db, membership)
    {
        /// <summary>
        /// Without an id only the customer list is set and the view gets no model; with one, the
        /// view gets the "Customer" membership and both sub-models.
        /// </summary>
        public IActionResult Index(Guid? id)
        {
            ViewBag.Title = "Clientes";
            ViewBag.Customers = Db.Customer.OrderBy(c => c.CustomerName).ToList();
            if (id == null) return View();
            // The Domain carries only CustomerID, so a row added from this form belongs to the
            // chosen customer.
            ViewBag.Address = new CustomerAddressViewModel { MemberShip = Membership.Get("CustomerAddress"), Domain = new CustomerAddress<Guid> { CustomerID = id.Value } };
            ViewBag.Contact = new CustomerContactViewModel { MemberShip = Membership.Get("CustomerContact"), Domain = new CustomerContact<Guid> { CustomerID = id.Value } };
            return View(Membership.Get("Customer"));
        }

        /// <summary>
        /// Purpose is loaded so the grid can show it; entityId is the name the grid posts the
        /// customer key under, so renaming it breaks the filter.
        /// </summary>
        public IActionResult GetListAddress(Guid entityId, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.CustomerAddress.Include(a => a.Purpose).Where(a => a.CustomerID == entityId).ToDataSourceResult(request));

        public IActionResult DeleteAddress([DataSourceRequest] DataSourceRequest request) => Remove<CustomerAddress<Guid>>(request);

        /// <summary>The customer's contacts.</summary>
        public IActionResult GetList(Guid Identifier, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.CustomerContact.Include(c => c.ContactType).Where(c => c.CustomerID == Identifier).ToDataSourceResult(request));

        /// <summary>
        /// Like DeleteAddress, this hands the posted grid request to the base Remove with the
        /// entity type to delete.
        /// </summary>
        public IActionResult DeleteContact([DataSourceRequest] DataSourceRequest request) => Remove<CustomerContact<Guid>>(request);
    }

    /// <summary>The form that adds and updates a customer's address.</summary>
    public class CustomerAddressController(SinapsisContext db, MembershipService membership) : CatalogController<CustomerAddress<Guid>, CustomerAddressViewModel>(db, membership) { }

    /// <summary>The form that adds and updates a customer's contact.</summary>
    public class CustomerContactController(SinapsisContext db, MembershipService membership) : CatalogController<CustomerContact<Guid>, CustomerContactViewModel>(db, membership) { }

    public class DocumentController(SinapsisContext db, MembershipService membership) : CatalogController<Document<Guid>, DocumentViewModel>(db, membership) { }

    /// <summary>The company's addresses: its page with the grid, and the form that the page's window loads.</summary>
    public class CompanyAddressController(SinapsisContext db, MembershipService membership) : CatalogController<CompanyAddress<Guid>, CompanyAddressViewModel>(db, membership)
    {
        /// <summary>
        /// Always the first row the Company query returns, read again on each use, so Query and
        /// Save each run their own query; First throws when there is no company.
        /// </summary>
        private Guid Company => Db.Company.Select(c => c.CompanyID).First();

        /// <summary>
        /// The City, its state and that state's country are loaded together so the grid can show
        /// the full location of each address.
        /// </summary>
        protected override IQueryable<CompanyAddress<Guid>> Query
            => Db.CompanyAddress.Include(a => a.City).ThenInclude(c => c.GeographicalState).ThenInclude(s => s.Country).Where(a => a.CompanyID == Company);

        /// <summary>
        /// Replaces the base Index: same new model, but with the sub-tab flag and its own title.
        /// </summary>
        public override IActionResult Index()
        {
            var model = NewModel();
            model.SubTabVisible = true;
            ViewBag.Title = "Direcciones de la Empresa";
            return View(model);
        }

        /// <summary>
        /// The company key is overwritten whatever the form posted, so every address added or
        /// edited here belongs to that company.
        /// </summary>
        protected override IActionResult Save(CompanyAddress<Guid> entity, bool add)
        {
            entity.CompanyID = Company;
            return base.Save(entity, add);
        }
    }
}
