/*
 * Exercises purchase planning against the shared site and database. ProductWithHistory inserts a
 * new product with consumption spread over the three months before the current one, so the
 * averages, availability lists and chart points have known values. Save posts a plan as JSON, and
 * PostArray posts form fields to endpoints that answer with a top-level JSON array. The tests
 * cover saving and editing a plan, the averages offered for products (holding back those already
 * in a running plan), and the charts of history and projection by month and by year.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Indigo.Sinapsis.Core.Domain.Product;
using Indigo.Sinapsis.Core.Domain.PurchasePlanning;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    /// <summary>Purchase plans, the averages of their products and the consumption charts.</summary>
    public class PurchasePlanningTests : IClassFixture<SiteFactory>
    {
        private readonly SiteFactory site;

        public PurchasePlanningTests(SiteFactory site) { this.site = site; }

        /// <summary>
        /// This is the first day of the current month. Every consumption date and every expected
        /// axis label is derived from it.
        /// </summary>
        private static readonly DateTime Month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        /// <summary>A product consumed 10, 20 and 30 (5 of them at a clinic) one, two and three months ago.</summary>
        private Product<Guid> ProductWithHistory()
        {
            var product = site.Db(db => db.Product.First());
            // The SKU ends in six hex digits of a new GUID, so each call inserts a separate
            // product. Its category, type and unit are borrowed from the first seeded product.
            product = new Product<Guid> { ProductSKU = "PP-" + Guid.NewGuid().ToString("N")[..6], ProductName = "Jeringa", ProductState = true, CategoryID = product.CategoryID, ProductTypeID = product.ProductTypeID, PackageUnitID = product.PackageUnitID };
            site.Change(db =>
            {
                db.Add(product);
                // Three months back holds 25 at "Hospital" plus 5 at "Clínica", so the monthly
                // totals are 10, 20 and 30. Every record is dated the 10th of its month.
                foreach (var (back, quantity, entity) in new[] { (1, 10m, "Hospital"), (2, 20m, "Hospital"), (3, 25m, "Hospital"), (3, 5m, "Clínica") })
                    db.Add(new ProductConsumption<Guid> { ProductID = product.ProductID, ProductConsumptionDate = Month.AddMonths(-back).AddDays(9), ProductConsumptionQuantity = quantity, EntityName = entity, DiagnosisName = "Gripe" });
            });
            return product;
        }

        private Task<HttpResponseMessage> Save(object plan) => site.CreateClient().PostAsync("/PurchasePlanning/Save", new StringContent(JsonConvert.SerializeObject(plan), Encoding.UTF8, "application/json"));

        /// <summary>
        /// PostArray does not check the status code. An error reply fails when it is parsed as an
        /// array.
        /// </summary>
        private async Task<JArray> PostArray(string url, params (string, string)[] form)
            => JArray.Parse(await (await site.CreateClient().PostAsync(url, new FormUrlEncodedContent(form.Select(f => new System.Collections.Generic.KeyValuePair<string, string>(f.Item1, f.Item2))))).Content.ReadAsStringAsync());

        [Fact]
        public async Task APlanIsCreatedWithItsProductsAndEdited()
        {
            var page = await site.CreateClient().GetStringAsync("/PurchasePlanning");
            Assert.Contains("id=\"PlanningTime\"", page);
            Assert.Contains("id=\"AverageType\"", page);
            var product = ProductWithHistory();
            // The plan starts next month, spans 3 periods and uses AverageType 2.
            var header = new { PurchasePlanningCode = "PL-A", PurchasePlanningDescription = "Enero", PurchasePlanningInitDate = Month.AddMonths(1), PlanningTime = 3, AverageType = 2 };
            var saved = JObject.Parse(await (await Save(new { Domain = header, Products = new[] { new { product.ProductID, PurchasePlanningProductConsumption = 20, PurchasePlanningProductQuantityToBuy = 60 } } })).Content.ReadAsStringAsync());
            var id = (Guid)saved["PurchasePlanningID"];
            Assert.Contains("PL-A", await site.CreateClient().GetStringAsync("/PurchasePlanning/Index/" + id));

            // Sending the existing PurchasePlanningID makes this an edit. The empty Products list
            // removes the product saved above, as checked below.
            Assert.Equal(HttpStatusCode.OK, (await Save(new { Domain = new { PurchasePlanningID = id, PurchasePlanningCode = "PL-A", PurchasePlanningDescription = "Enero a junio", header.PurchasePlanningInitDate, PlanningTime = 6, AverageType = 4 }, Products = new object[0] })).StatusCode);
            site.Db(db =>
            {
                var plan = db.PurchasePlanning.Single(p => p.PurchasePlanningID == id);
                Assert.Equal(("Enero a junio", 6, 4), (plan.PurchasePlanningDescription, plan.PlanningTime, plan.AverageType));
                Assert.False(db.PurchasePlanningProduct.Any(p => p.PurchasePlanningID == id));
                return 0;
            });

            // Without an ID this is a new plan, and the code PL-A is already taken, so it is
            // refused.
            Assert.Equal(HttpStatusCode.BadRequest, (await Save(new { Domain = new { PurchasePlanningCode = "PL-A", header.PurchasePlanningInitDate, PlanningTime = 3, AverageType = 1 } })).StatusCode);
            // PlanningTime 13 is refused, while 3 and 6 are accepted above.
            Assert.Equal(HttpStatusCode.BadRequest, (await Save(new { Domain = new { PurchasePlanningCode = "PL-B", header.PurchasePlanningInitDate, PlanningTime = 13, AverageType = 1 } })).StatusCode);
        }

        [Fact]
        public async Task ProductsAreOfferedWithTheirAveragesAndThoseOfARunningPlanAreHeldBack()
        {
            Assert.Contains("/ProductSystem/ReadViewProducts", await site.CreateClient().GetStringAsync("/PurchasePlanning/AddProducts"));
            Assert.NotEqual(0, (int)(await site.PostJson("/ProductSystem/ReadViewProducts", ("sort", "ProductSKU-asc"), ("page", "1"), ("pageSize", "15")))["Total"]);
            var fresh = ProductWithHistory();
            var planned = ProductWithHistory();
            // The planned product is put into a running plan, PL-R, which starts this month; the
            // plan is inserted through the navigation property.
            site.Change(db => db.Add(new PurchasePlanningProduct<Guid> { ProductID = planned.ProductID, PurchasePlanning = new PurchasePlanning<Guid> { PurchasePlanningCode = "PL-R", PurchasePlanningInitDate = Month, PlanningTime = 2, AverageType = 1 } }));

            // Several SKUs go in one comma-separated field.
            var month = await PostArray("/PurchasePlanning/getAverageInfo", ("product", fresh.ProductSKU + "," + planned.ProductSKU), ("period", "3"), ("average", "1"));
            // In both cases QuantityToBuy is Average times the period: 10 × 3 = 30 here and 20 × 2
            // = 40 below.
            Assert.Equal((10m, 30m), ((decimal)month[0][0]["Average"], (decimal)month[0][0]["QuantityToBuy"]));
            // The second array lists the SKUs held back because a running plan already holds them;
            // the third lists those offered.
            Assert.Equal(new[] { planned.ProductSKU }, month[1].Select(s => (string)s));
            Assert.Equal(new[] { fresh.ProductSKU }, month[2].Select(s => (string)s));

            var quarter = await PostArray("/PurchasePlanning/getAverageInfo", ("product", fresh.ProductSKU), ("period", "2"), ("average", "2"));
            Assert.Equal((20m, 40m), ((decimal)quarter[0][0]["Average"], (decimal)quarter[0][0]["QuantityToBuy"]));

            // Editing plan PL-R, its own product may come back; one of another running plan may not.
            var own = site.Db(db => db.PurchasePlanningProduct.Single(p => p.ProductID == planned.ProductID).PurchasePlanningID);
            // Fresh now belongs to another running plan, PL-O, while planned belongs only to PL-R.
            site.Change(db => db.Add(new PurchasePlanningProduct<Guid> { ProductID = fresh.ProductID, PurchasePlanning = new PurchasePlanning<Guid> { PurchasePlanningCode = "PL-O", PurchasePlanningInitDate = Month, PlanningTime = 2, AverageType = 1 } }));
            // The plan field names the plan being edited. Its own product (planned) comes back as
            // offered, and fresh, held by PL-O, is held back.
            var editing = await PostArray("/PurchasePlanning/getAverageInfo", ("product", fresh.ProductSKU + "," + planned.ProductSKU), ("period", "3"), ("average", "1"), ("plan", own.ToString()));
            Assert.Equal((fresh.ProductSKU, planned.ProductSKU), ((string)editing[1].Single(), (string)editing[2].Single()));
        }

        [Fact]
        public async Task TheChartsShowTheHistoryAndItsProjectionByMonthAndByYear()
        {
            var product = ProductWithHistory();
            var chart = await site.CreateClient().GetStringAsync("/PurchasePlanning/ShowChart?product=" + product.ProductSKU);
            // The chart page lists the entities found in the product's consumption.
            Assert.Contains("Clínica", chart);
            Assert.Contains("var productSKU = \"A\\u0026B\";", await site.CreateClient().GetStringAsync("/PurchasePlanning/ShowChart?product=A%26B"));

            var byMonth = await PostArray("/PurchasePlanning/jsonDataChart", ("product", product.ProductSKU), ("average", "1"), ("period", "3"));
            // The history runs from the oldest month: 30 three months back, then 20, then 10.
            Assert.Equal(new[] { 30m, 20m, 10m }, byMonth[1].Select(p => (decimal)p["Average"]));
            // Monthly points are labelled yyyy-MM; the first is the month three back.
            Assert.Equal(Month.AddMonths(-3).ToString("yyyy-MM"), (string)byMonth[1][0]["XAxis"]);
            // The last point of the first array is 20, the mean of 10, 20 and 30.
            Assert.Equal(20m, (decimal)byMonth[0].Last()["Average"]);
            var hospital = await PostArray("/PurchasePlanning/jsonDataChart", ("product", product.ProductSKU), ("average", "1"), ("entities", "Hospital"), ("diagnosis", "Gripe"));
            // Filtering by "Hospital" and "Gripe" leaves 25 for the oldest month, because the
            // clinic's 5 is excluded.
            Assert.Equal(25m, (decimal)hospital[1][0]["Average"]);
            var projected = await PostArray("/PurchasePlanning/jsonDataChartProyectado", ("product", product.ProductSKU), ("average", "1"), ("period", "3"));
            // The projection repeats 20, the mean of 10, 20 and 30, for each of the three periods.
            Assert.Equal(new[] { 20m, 20m, 20m }, projected[1].Select(p => (decimal)p["Average"]));
            // The projection starts the month after the current one.
            Assert.Equal(Month.AddMonths(1).ToString("yyyy-MM"), (string)projected[1][0]["XAxis"]);

            var byYear = await PostArray("/PurchasePlanning/jsonDataChart", ("product", product.ProductSKU), ("average", "4"));
            // However the three months fall across calendar years, the yearly points add up to 10
            // + 20 + 25 + 5 = 60.
            Assert.Equal(60m, byYear[1].Sum(p => (decimal)p["Average"]));
            var yearProjection = await PostArray("/PurchasePlanning/jsonDataChartProyectado", ("product", product.ProductSKU), ("average", "4"), ("period", "6"));
            // A yearly projection over 6 months yields a single point, labelled with next year.
            Assert.Equal((DateTime.Today.Year + 1).ToString(), (string)yearProjection[1].Single()["XAxis"]);
        }
    }
}
