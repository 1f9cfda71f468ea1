/*
 * Builds the start-page counters and the dashboard chart data straight from the database. Index
 * fills a BiddingViewModel with three counts. Each DashBoardController action groups one table in
 * the database, brings the label and count pairs into memory, and reshapes them through Point into
 * Dashboard rows for a chart.
 */
using System;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.Dashboard;
using Microsoft.AspNetCore.Mvc;
using WebSite.Data;
using WebSite.Models.Extender;
using WebSite.Services;

namespace WebSite.Controllers
{
    /// <summary>The start page: the counters, the charts and the suppliers waiting for approval.</summary>
    public class HomeController(SinapsisContext db, MembershipService membership) : DataController(db, membership)
    {
        /// <summary>
        /// A bidding counts as open when its status is neither awarded nor closed. The pending
        /// count takes orders whose status has PurchaseOrderStatusOrder equal to 1.
        /// </summary>
        public IActionResult Index() => View(new BiddingViewModel
        {
            BiddingOpen = Db.Bidding.Count(b => !b.BiddingStatus.BiddingStatusAward && !b.BiddingStatus.BiddingStatusClosed),
            ContractClosed = Db.Contract.Count(c => c.ContractStatus.ContractStatusClosed),
            PurchaseOrderPending = Db.PurchaseOrder.Count(o => o.PurchaseOrderStatus.PurchaseOrderStatusOrder == 1),
        });
    }

    /// <summary>The dashboard's charts, each a list of values and what they count, computed from the database.</summary>
    public class DashBoardController(SinapsisContext db, MembershipService membership) : DataController(db, membership)
    {
        /// <summary>
        /// Builds an unsaved Dashboard row holding a label and a value, used only to shape the
        /// chart Json.
        /// </summary>
        private static Dashboard<Guid> Point(string property, int value) => new Dashboard<Guid> { DashboardProperty = property, DashboardValue = value };

        /// <summary>The closed biddings of each category.</summary>
        public IActionResult BiddingByCategories() => Json(Db.BiddingCategory.Where(c => Db.Bidding.Any(b => b.BiddingID == c.BiddingID && b.BiddingStatus.BiddingStatusClosed))
            .GroupBy(c => c.Category.CategoryName)
            .Select(g => new { g.Key, Count = g.Count() }).ToList().Select(g => Point(g.Key, g.Count)));

        public IActionResult BiddingByState() => Json(Db.Bidding.GroupBy(b => b.BiddingStatus.BiddingStatusName)
            .Select(g => new { g.Key, Count = g.Count() }).ToList().Select(g => Point(g.Key, g.Count)));

        /// <summary>
        /// Ordering and Take(3) run in memory after ToList, so only the three suppliers with the
        /// most orders are charted; counts 5, 9, 2 and 7 chart as 9, 7 and 5.
        /// </summary>
        public IActionResult PurchaseOrderBySupplier() => Json(Db.PurchaseOrder.GroupBy(o => o.Supplier.SupplierName)
            .Select(g => new { g.Key, Count = g.Count() }).ToList().OrderByDescending(g => g.Count).Take(3).Select(g => Point(g.Key, g.Count)));

        public IActionResult SupplierByCategories() => Json(Db.SupplierCategory.GroupBy(c => c.Category.CategoryName)
            .Select(g => new { g.Key, Count = g.Count() }).ToList().Select(g => Point(g.Key, g.Count)));
    }
}
