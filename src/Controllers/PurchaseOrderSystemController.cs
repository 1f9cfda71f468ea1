/*
 * Handles purchase orders from creation to confirmation. Statuses are ordered by
 * PurchaseOrderStatusOrder; the first is where every new order starts, and ConfirmPurchaseOrders
 * moves an order one step along that order. Available works out, for each unlocked contract
 * product, how much is left after all existing order lines, and both the product picker and
 * SavePurchaseOrder use it, so an order is checked against what is left when it is saved.
 * Rejecting a line zeroes its quantity and price, which Available then counts as quantity freed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.PurchaseOrder;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using WebSite.Data;
using WebSite.Models.Extender;
using WebSite.Services;

namespace WebSite.Controllers
{
    /// <summary>Purchase orders: placed against a contract's products, seen with their lines, rejected in part,
    /// listed by status, and confirmed in mass.</summary>
    public class PurchaseOrderSystemController(SinapsisContext db, MembershipService membership) : DataController(db, membership)
    {
        private const string Page = "PurchaseOrderSystem";

        /// <summary>
        /// Queried and ordered afresh on every read of the property.
        /// </summary>
        private List<PurchaseOrderStatus<Guid>> Statuses => Db.PurchaseOrderStatus.OrderBy(s => s.PurchaseOrderStatusOrder).ToList();

        /// <summary>
        /// The header every order list and the order page show: contract, supplier and status.
        /// </summary>
        private IQueryable<PurchaseOrder<Guid>> WithHeader => Db.PurchaseOrder.Include(o => o.Contract).Include(o => o.Supplier).Include(o => o.PurchaseOrderStatus);

        /// <summary>One order: its lines, the rejected ones and the products received.</summary>
        public IActionResult Index(Guid id)
        {
            var order = WithHeader.FirstOrDefault(o => o.PurchaseOrderID == id);
            // An unknown order id gives 404 instead of an empty page.
            if (order == null) return NotFound();
            return View(new PurchaseOrderViewModel { Identifier = id, Domain = order, PurchaseOrderStatusID = order.PurchaseOrderStatusID, MemberShip = Membership.Get(Page) });
        }

        /// <summary>The order's lines, or with rejected its rejected lines.</summary>
        public IActionResult ReadProductsPurchase(Guid purchaseOrderId, bool rejected, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.PurchaseOrderProduct.Include(p => p.Product).Include(p => p.ContractProduct).ThenInclude(c => c.BiddingOfferSupplier).ThenInclude(o => o.ProductSupplierProduct)
                .Where(p => p.PurchaseOrderID == purchaseOrderId && (p.RejectionDate != null) == rejected).ToDataSourceResult(request));

        /// <summary>Rejects a line on a date with a justification: the order no longer keeps its quantity.</summary>
        [HttpPost]
        public IActionResult RejectProduct(Guid PurchaseOrderProductID, DateTime? RejectionDate, string RejectionJustification)
        {
            // Find looks the line up by its key.
            var line = Db.PurchaseOrderProduct.Find(PurchaseOrderProductID);
            if (line == null) return NotFound();
            // A line is rejected only once, and only with both a date and a non-blank
            // justification.
            if (RejectionDate == null || string.IsNullOrWhiteSpace(RejectionJustification) || line.RejectionDate != null)
                return BadRequest(new { Message = "La fecha y la justificación del rechazo son requeridas, y la línea no debe estar rechazada." });
            line.RejectionDate = RejectionDate;
            line.RejectionJustification = RejectionJustification;
            // Zeroing the quantity hands it back to the contract through Available; e.g. a
            // 100-unit product with one 30-unit line goes from 70 left to 100.
            // PurchaseOrderProductQuantityPurpose keeps the amount first ordered.
            line.PurchaseOrderProductQuantity = 0;
            line.TotalPrice = 0;
            Db.SaveChanges();
            return Json(new { line.PurchaseOrderProductID });
        }

        /// <summary>Every receipt of the order's products; the page groups and pages them.</summary>
        public IActionResult ReadProductsReceivedIndex(Guid id, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.PurchaseOrderProductDetail.Include(d => d.PurchaseOrderProduct).ThenInclude(p => p.Product)
                .Where(d => d.PurchaseOrderProduct.PurchaseOrderID == id).ToList().ToDataSourceResult(request));

        /// <summary>A new order, against one of the contracts.</summary>
        public IActionResult AddPurchaseOrder() => View(new PurchaseOrderViewModel
        {
            Contracts = Db.Contract.Include(c => c.Supplier).OrderBy(c => c.ContractCode).ToList(), MemberShip = Membership.Get(Page),
        });

        /// <summary>A contract's products that may still be ordered, each a line with what is left of it.</summary>
        public IActionResult ReadPurchaseOrderProduct(Guid contractID, [DataSourceRequest] DataSourceRequest request) => Json(Available(contractID).ToDataSourceResult(request));

        /// <summary>
        /// Rows built here are unsaved PurchaseOrderProduct objects used only to carry a product
        /// and what is left of it; products that are locked or have nothing left are dropped.
        /// </summary>
        private List<PurchaseOrderProduct<Guid>> Available(Guid contractID)
        {
            // Summed in memory per contract product over every line, rejected ones counting 0;
            // e.g. lines of 30 and 20 give 50.
            var ordered = Db.PurchaseOrderProduct.Where(p => p.ContractProduct.ContractID == contractID).Select(p => new { p.ContractProductID, p.PurchaseOrderProductQuantity }).AsEnumerable()
                .GroupBy(p => p.ContractProductID).ToDictionary(g => g.Key, g => g.Sum(p => p.PurchaseOrderProductQuantity));
            // GetValueOrDefault gives 0 for a product never ordered, so its whole contract
            // quantity is available; e.g. 100 with 50 ordered leaves 50.
            return Db.ContractProduct.Include(c => c.Product).Where(c => c.ContractID == contractID && !c.ContractProductLock).OrderBy(c => c.Product.ProductSKU).AsEnumerable()
                .Select(c => new PurchaseOrderProduct<Guid>
                {
                    ContractProductID = c.ContractProductID, ContractProduct = c, ProductID = c.ProductID, Product = c.Product,
                    PurchaseOrderProductQuantityAvailable = c.ContractProductQuantity - ordered.GetValueOrDefault(c.ContractProductID),
                })
                .Where(p => p.PurchaseOrderProductQuantityAvailable > 0).ToList();
        }

        /// <summary>Creates the order (status of the first stage) with its lines, each within what its contract still has.</summary>
        [HttpPost]
        public IActionResult SavePurchaseOrder([FromBody] PurchaseOrderViewModel form)
        {
            var order = form.Domain;
            // Missing lines become an empty list and lines of zero or less are dropped, so a form
            // with only such lines fails the check below.
            var lines = (form.Lines ?? new List<PurchaseOrderProduct<Guid>>()).Where(l => l.PurchaseOrderProductQuantity > 0).ToList();
            var contract = Db.Contract.Find(order.ContractID);
            if (contract == null || string.IsNullOrWhiteSpace(order.PurchaseOrderCode) || string.IsNullOrWhiteSpace(order.PurchaseOrderName) || lines.Count == 0)
                return BadRequest(new { Message = "El contrato, el código, el nombre y al menos un producto con cantidad son requeridos." });
            // The order code must not be used by any other order.
            if (Db.PurchaseOrder.Any(o => o.PurchaseOrderCode == order.PurchaseOrderCode))
                return BadRequest(new { Message = "Ya existe una orden de compra con ese código." });
            var available = Available(contract.ContractID).ToDictionary(p => p.ContractProductID);
            // Each line must name a product Available still offers and ask no more than is left of
            // it; e.g. 80 asked against 70 left fails the whole order.
            if (lines.Any(l => !available.TryGetValue(l.ContractProductID, out var a) || l.PurchaseOrderProductQuantity > a.PurchaseOrderProductQuantityAvailable))
                return BadRequest(new { Message = "La cantidad de un producto supera la disponible en el contrato." });
            // The posted key is discarded; EF assigns a new Guid on Add when the key holds the
            // default value.
            order.PurchaseOrderID = Guid.Empty;
            // The supplier is taken from the contract, never from the form.
            order.SupplierID = contract.SupplierID;
            // Every new order starts in the first status; First throws if there are none.
            order.PurchaseOrderStatusID = Statuses.First().PurchaseOrderStatusID;
            Db.Add(order);
            foreach (var line in lines)
            {
                // The line's price comes from the contract, never the form: e.g. 5 units at 12.50
                // give a total of 62.50.
                var product = available[line.ContractProductID];
                Db.Add(new PurchaseOrderProduct<Guid>
                {
                    PurchaseOrder = order, ContractProductID = line.ContractProductID, ProductID = product.ProductID, PurchaseOrderProductQuantityPurpose = line.PurchaseOrderProductQuantity,
                    PurchaseOrderProductQuantity = line.PurchaseOrderProductQuantity, TotalPrice = line.PurchaseOrderProductQuantity * product.ContractProduct.Price,
                    PurchaseOrderProductComment = line.PurchaseOrderProductComment ?? "",
                });
            }
            // The order and all its lines are stored in one save.
            Db.SaveChanges();
            return Json(new { order.PurchaseOrderID });
        }

        /// <summary>The orders, one status at a time.</summary>
        public IActionResult Orders()
        {
            ViewBag.Title = "Órdenes de compra";
            return View(new PurchaseOrderViewModel { Statuses = Statuses, MemberShip = Membership.Get(Page) });
        }

        /// <summary>
        /// The partial for one status tab; its grid reads through ReadViewPurchaseOrder with the
        /// same status id.
        /// </summary>
        public IActionResult GridPurchaseOrder(Guid idStage) => PartialView(new PurchaseOrderViewModel { PurchaseOrderStatusID = idStage, MemberShip = Membership.Get(Page) });

        public IActionResult ReadViewPurchaseOrder(Guid idStage, [DataSourceRequest] DataSourceRequest request)
            => Json(WithHeader.Where(o => o.PurchaseOrderStatusID == idStage).ToDataSourceResult(request));

        /// <summary>The orders of the first status, to confirm.</summary>
        public IActionResult PurchaseOrderCreated() => View(new PurchaseOrderViewModel { PurchaseOrderStatusID = Statuses.First().PurchaseOrderStatusID, MemberShip = Membership.Get(Page) });

        /// <summary>
        /// The same query as ReadViewPurchaseOrder under the parameter name this page's grid posts.
        /// </summary>
        public IActionResult ReadViewPurchaseOrderCreated(Guid PurchaseOrderStatusID, [DataSourceRequest] DataSourceRequest request)
            => Json(WithHeader.Where(o => o.PurchaseOrderStatusID == PurchaseOrderStatusID).ToDataSourceResult(request));

        /// <summary>Moves the orders chosen to the status after their own.</summary>
        [HttpPost]
        public IActionResult ConfirmPurchaseOrders(List<Guid> ids)
        {
            // Read once so the loop does not query the statuses for every order.
            var statuses = Statuses;
            var orders = Db.PurchaseOrder.Where(o => ids.Contains(o.PurchaseOrderID)).ToList();
            foreach (var order in orders)
            {
                // With statuses A, B, C and an order in B, SkipWhile drops A, Skip(1) drops B and
                // C comes out; an order in C or in a status not listed gets null and stays.
                var next = statuses.SkipWhile(s => s.PurchaseOrderStatusID != order.PurchaseOrderStatusID).Skip(1).FirstOrDefault();
                if (next != null) order.PurchaseOrderStatusID = next.PurchaseOrderStatusID;
            }
            Db.SaveChanges();
            // Counts every order found, including those already in the last status and left
            // unmoved.
            return Json(new { Confirmed = orders.Count });
        }
    }
}
