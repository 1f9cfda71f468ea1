using System;
using System.Collections.Generic;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.PurchasePlanning;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using WebSite.Data;
using WebSite.Models.Extender;
using WebSite.Services;

namespace WebSite.Controllers
{
    /// <summary>Purchase planning: a plan's header and products, the quantity to buy of each product from its
    /// consumption averaged over a month, quarter, semester or year, and its consumption charts.</summary>
    public class PurchasePlanningController(SinapsisContext db, MembershipService membership) : DataController(db, membership)
    {
        private const string Page = "PurchasePlanning";

        /// <summary>The months each averaging (AverageType 1 to 4) spans.</summary>
        private static int Months(int average) => average switch { 2 => 3, 3 => 6, 4 => 12, _ => 1 };

        /// <summary>A plan's page; without an id, a new plan.</summary>
        public IActionResult Index(Guid? id)
        {
            var plan = id == null ? new PurchasePlanning<Guid> { PlanningTime = 1, AverageType = 1 } : Db.PurchasePlanning.Find(id);
            if (plan == null) return NotFound();
            ViewBag.Title = "Planeación de compra";
            return View(new PurchasePlanningViewModel
            {
                Identifier = plan.PurchasePlanningID, Domain = plan, MemberShip = Membership.Get(Page), MemberShipViewPurchasePlanning = Membership.Get(Page),
                Products = Db.PurchasePlanningProduct.Include(p => p.Product).ThenInclude(p => p.Category).Include(p => p.Product).ThenInclude(p => p.ProductType)
                    .Where(p => p.PurchasePlanningID == plan.PurchasePlanningID).OrderBy(p => p.Product.ProductSKU).ToList(),
                Plans = Db.PurchasePlanning.OrderBy(p => p.PurchasePlanningCode).ToList(),
            });
        }

        /// <summary>Saves the header and puts the products posted in place of those the plan had.</summary>
        [HttpPost]
        public IActionResult Save([FromBody] PurchasePlanningViewModel form)
        {
            var plan = form.Domain;
            if (string.IsNullOrWhiteSpace(plan.PurchasePlanningCode) || plan.PurchasePlanningInitDate == null || plan.PlanningTime is not (>= 1 and <= 12) || plan.AverageType is < 1 or > 4)
                return BadRequest(new { Message = "El código, la fecha de inicio, el periodo (1 a 12 meses) y el promedio son requeridos." });
            if (Db.PurchasePlanning.Any(p => p.PurchasePlanningCode == plan.PurchasePlanningCode && p.PurchasePlanningID != plan.PurchasePlanningID))
                return BadRequest(new { Message = "Ya existe una planeación con ese código." });
            if (plan.PurchasePlanningID == Guid.Empty) Db.Add(plan);
            else Db.Update(plan);
            Db.PurchasePlanningProduct.RemoveRange(Db.PurchasePlanningProduct.Where(p => p.PurchasePlanningID == plan.PurchasePlanningID));
            foreach (var row in form.Products ?? new List<PurchasePlanningProduct<Guid>>())
                Db.Add(new PurchasePlanningProduct<Guid> { PurchasePlanning = plan, ProductID = row.ProductID, PurchasePlanningProductConsumption = row.PurchasePlanningProductConsumption, PurchasePlanningProductQuantityToBuy = row.PurchasePlanningProductQuantityToBuy });
            Db.SaveChanges();
            return Json(new { plan.PurchasePlanningID });
        }

        /// <summary>The window that chooses the products to add.</summary>
        public IActionResult AddProducts() => PartialView("/Modules/PurchasePlanning/Views/AddProducts.cshtml", new PurchasePlanningViewModel { MemberShip = Membership.Get(Page) });

        /// <summary>For the products (SKUs joined by commas): [each one's monthly consumption averaged over the last full months the
        /// averaging spans and the quantity to buy for the period's months], [those already in another plan still running than the
        /// plan being edited], [the others].</summary>
        [HttpPost]
        public IActionResult getAverageInfo(string product, int period, int average, Guid? plan)
        {
            var skus = (product ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries);
            var months = Months(average);
            var end = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            var since = end.AddMonths(-months);
            var averages = skus.Select(sku => new
            {
                Product = sku,
                Average = Math.Round(Db.ProductConsumption.Where(c => c.Product.ProductSKU == sku && c.ProductConsumptionDate >= since && c.ProductConsumptionDate < end)
                    .Select(c => c.ProductConsumptionQuantity).AsEnumerable().Sum() / months, 2),
            }).Select(a => new { a.Product, a.Average, QuantityToBuy = Math.Ceiling(a.Average * period) }).ToList();
            var planned = Db.PurchasePlanningProduct.Where(p => skus.Contains(p.Product.ProductSKU) && p.PurchasePlanningID != plan).Select(p => new { p.Product.ProductSKU, p.PurchasePlanning.PurchasePlanningInitDate, p.PurchasePlanning.PlanningTime })
                .AsEnumerable().Where(p => p.PurchasePlanningInitDate?.AddMonths(p.PlanningTime ?? 0) > DateTime.Today).Select(p => p.ProductSKU).Distinct().ToList();
            return Json(new object[] { averages, planned, skus.Except(planned).ToList() });
        }

        /// <summary>A product's consumption charts.</summary>
        public IActionResult ShowChart(string product)
        {
            var consumption = Db.ProductConsumption.Where(c => c.Product.ProductSKU == product);
            string List(IQueryable<string> names) => JsonConvert.SerializeObject(names.Where(n => n != null).Distinct().OrderBy(n => n).AsEnumerable().Select(n => new { Text = n, Value = n }));
            return PartialView(new PurchasePlanningChartViewModel
            {
                MemberShip = Membership.Get(Page), ProductSKU = product, Title = product + " - " + Db.Product.Where(p => p.ProductSKU == product).Select(p => p.ProductName).FirstOrDefault(),
                ListEntities = List(consumption.Select(c => c.EntityName)), ListDiagnosis = List(consumption.Select(c => c.DiagnosisName)),
            });
        }

        /// <summary>The consumption of each month, quarter, semester or year (average 1 to 4) of an entity and diagnosis
        /// (all where empty): [the mean of the periods], [each period's consumption].</summary>
        [HttpPost]
        public IActionResult jsonDataChart(string product, int average, string entities, string diagnosis)
        {
            var history = History(product, average, entities, diagnosis);
            return Json(new object[] { new[] { new { Average = Mean(history) } }, history.Select(h => new { h.XAxis, h.Average }) });
        }

        /// <summary>The projection: the periods that the plan's months (period) span from now, each at the mean of the history.</summary>
        [HttpPost]
        public IActionResult jsonDataChartProyectado(string product, int average, int period, string entities, string diagnosis)
        {
            var mean = Mean(History(product, average, entities, diagnosis));
            var months = Months(average);
            var next = Bucket(DateTime.Today, months).AddMonths(months);
            var projection = Enumerable.Range(0, Math.Max(1, (int)Math.Ceiling(Math.Max(period, 1) / (double)months)))
                .Select(i => new { XAxis = Label(next.AddMonths(i * months), months), Average = mean });
            return Json(new object[] { new[] { new { Average = mean } }, projection });
        }

        private static decimal Mean(List<(string XAxis, decimal Average)> history) => history.Count == 0 ? 0 : Math.Round(history.Average(h => h.Average), 2);

        private List<(string XAxis, decimal Average)> History(string product, int average, string entities, string diagnosis)
        {
            var months = Months(average);
            return Db.ProductConsumption.Where(c => c.Product.ProductSKU == product)
                .Where(c => string.IsNullOrEmpty(entities) || c.EntityName == entities).Where(c => string.IsNullOrEmpty(diagnosis) || c.DiagnosisName == diagnosis)
                .AsEnumerable().GroupBy(c => Bucket(c.ProductConsumptionDate, months)).OrderBy(g => g.Key)
                .Select(g => (Label(g.Key, months), g.Sum(c => c.ProductConsumptionQuantity))).ToList();
        }

        /// <summary>The first day of the period of the given months that holds the date.</summary>
        private static DateTime Bucket(DateTime date, int months) => new DateTime(date.Year, (date.Month - 1) / months * months + 1, 1);

        private static string Label(DateTime start, int months) => months switch
        {
            1 => start.ToString("yyyy-MM"),
            3 => start.Year + " T" + ((start.Month - 1) / 3 + 1),
            6 => start.Year + " S" + ((start.Month - 1) / 6 + 1),
            _ => start.Year.ToString(),
        };
    }
}
