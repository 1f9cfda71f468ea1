using System;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using WebSite.Models.Extender;

namespace WebSite.Controllers
{
    // The bidding-creation wizard (BCIndex): its first step saves the header, the page then opens again on the
    // saved bidding and its other steps add customers, categories, products, award criteria and suppliers.
    public partial class BiddingSystemController
    {
        public IActionResult BCIndex(Guid? id)
        {
            if (Index(id) is not ViewResult view) return NotFound();
            var model = (BiddingViewModel)view.Model;
            model.MemberShipBCPodiumCriteria = model.MemberShip;
            ViewBag.Editable = model.StatusBidding;
            ViewBag.Manufacturer = Db.Manufacturer.OrderBy(m => m.ManufacturerName).ToList();
            ViewData["CustomerOptions"] = CustomerOptions(model.BiddingID);
            ViewData["CategoryOptions"] = CategoryOptions(model.BiddingID);
            ViewData["SupplierOptions"] = Options(InvitableSuppliers(model.BiddingID), s => s.SupplierName, s => s.SupplierID);
            return View(model);
        }

        /// <summary>The suppliers' step, rendered again when it is reached: those of the categories chosen before may be invited.</summary>
        public IActionResult BCSupplier(Guid id) => PartialView(((ViewResult)BCIndex(id)).Model);

        public IActionResult ReadPodiumCriteria(Guid id, [DataSourceRequest] DataSourceRequest request) => ReadPodiumCriteriaEdit(id, request);

        public IActionResult ReadCreateProductsBC(Guid identifierBidding, [DataSourceRequest] DataSourceRequest request) => ReadCreateProducts(identifierBidding, request);

        public IActionResult ReadSupplierBC(Guid biddingID, [DataSourceRequest] DataSourceRequest request) => ReadSupplier(biddingID, request);

        [HttpPost]
        public IActionResult DeleteSupplierBC([DataSourceRequest] DataSourceRequest request) => Remove<BiddingSupplier<Guid>>(request);
    }
}
