/*
 * Exercises the purchase-order endpoints against the shared site and database. NewContract inserts
 * a contract with two lines directly through the factory. Save posts an order as JSON, with a
 * header under Domain and one entry per contract line. NewOrder chains the two: it reads the fresh
 * contract's line IDs from ReadPurchaseOrderProduct and saves an order for 20 of the first line
 * and 3 of the second. The tests then check totals, the quantities still available on a contract,
 * rejection of a line and confirmation of several orders at once.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Indigo.Sinapsis.Core.Domain.Contract;
using Indigo.Sinapsis.Core.Domain.PurchaseOrder;
using Newtonsoft.Json;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    /// <summary>Purchase orders: one order's lines and receipts, a new order, a rejected line and confirming in mass.</summary>
    public class PurchaseOrderTests : IClassFixture<SiteFactory>
    {
        private readonly SiteFactory site;

        public PurchaseOrderTests(SiteFactory site) { this.site = site; }

        /// <summary>A contract of two products: 50 at 2.00 and 30 at 10.00.</summary>
        private Contract<Guid> NewContract()
        {
            // The first seeded contract only lends its bidding, supplier and status IDs, so the
            // new contract satisfies its references.
            var contract = site.Db(db => db.Contract.First());
            // The code ends in six hex digits of a new GUID, so each call produces a different
            // code in the shared database.
            contract = new Contract<Guid> { ContractCode = "CON-" + Guid.NewGuid().ToString("N")[..6], ContractName = "Prueba", BiddingID = contract.BiddingID, SupplierID = contract.SupplierID, ContractStatusID = contract.ContractStatusID, ContractStartDate = DateTime.Today, ContractEndDate = DateTime.Today.AddMonths(6) };
            // The two products with the lowest SKUs are used; the seed must hold at least two
            // products, otherwise products[1] throws.
            var products = site.Db(db => db.Product.OrderBy(p => p.ProductSKU).Take(2).Select(p => p.ProductID).ToList());
            site.Change(db =>
            {
                db.Add(contract);
                // The lines reference the contract through its navigation property rather than its
                // ID, and both are written in one SaveChanges.
                db.Add(new ContractProduct<Guid> { Contract = contract, ProductID = products[0], ContractProductQuantity = 50, Price = 2 });
                db.Add(new ContractProduct<Guid> { Contract = contract, ProductID = products[1], ContractProductQuantity = 30, Price = 10 });
            });
            // Callers read ContractID and SupplierID from the returned object after the save.
            return contract;
        }

        private Task<HttpResponseMessage> Save(Guid contract, string code, params (Guid Line, decimal Quantity)[] lines)
            => site.CreateClient().PostAsync("/PurchaseOrderSystem/SavePurchaseOrder", new StringContent(JsonConvert.SerializeObject(new
            {
                Domain = new { ContractID = contract, PurchaseOrderCode = code, PurchaseOrderName = "Pedido " + code },
                Lines = lines.Select(l => new { ContractProductID = l.Line, PurchaseOrderProductQuantity = l.Quantity, PurchaseOrderProductComment = "" }),
            }), Encoding.UTF8, "application/json"));

        /// <summary>
        /// Ordering 20 and 3 stays within either line's contract quantity (50 and 30), whichever
        /// order the endpoint returns the lines in.
        /// </summary>
        private async Task<Guid> NewOrder(string code)
        {
            var contract = NewContract();
            var lines = (await site.PostJson("/PurchaseOrderSystem/ReadPurchaseOrderProduct?contractID=" + contract.ContractID))["Data"].Select(l => (Guid)l["ContractProductID"]).ToList();
            var saved = await Save(contract.ContractID, code, (lines[0], 20), (lines[1], 3));
            // The new order's ID is read from the JSON reply; a failed save has no such field and
            // the cast throws.
            return (Guid)JObject.Parse(await saved.Content.ReadAsStringAsync())["PurchaseOrderID"];
        }

        [Fact]
        public async Task AnOrderShowsItsLinesWithTheirTotalsAndItsReceivedProducts()
        {
            // The seeded order is found by its code; the assertions below depend on its seeded
            // lines and receipts.
            var order = site.Db(db => db.PurchaseOrder.Single(o => o.PurchaseOrderCode == "OC-2026-0001").PurchaseOrderID);
            var page = await site.CreateClient().GetStringAsync("/PurchaseOrderSystem/Index/" + order);
            Assert.Contains("/PurchaseOrderSystem/ReadProductsPurchase?purchaseOrderId=" + order, page);
            Assert.Contains("/PurchaseOrderSystem/ReadProductsReceivedIndex/" + order, page);
            Assert.Contains("(PurchaseOrderProductComment || \\u0027\\u0027).substring", page);
            Assert.Contains("(RejectionJustification || \\u0027\\u0027).substring", page);
            // The price column is configured with currency format and an equality filter cell.
            Assert.Contains("\"format\":\"{0:c2}\",\"filterable\":{\"cell\":{\"operator\":\"eq\"", page);

            // The request carries the grid fields: SKU ascending order, a sum of TotalPrice and
            // the first page of 10.
            var lines = await site.PostJson("/PurchaseOrderSystem/ReadProductsPurchase?purchaseOrderId=" + order, ("sort", "Product.ProductSKU-asc"), ("aggregate", "TotalPrice-sum"), ("page", "1"), ("pageSize", "10"));
            Assert.Equal(new[] { "CUR-001", "MED-001" }, lines["Data"].Select(l => (string)l["Product"]["ProductSKU"]));
            // The prices checked are those of the supplier's offer, reached through the contract
            // line, not the contract line's own price.
            Assert.Equal(new[] { 0.85m, 2.35m }, lines["Data"].Select(l => (decimal)l["ContractProduct"]["BiddingOfferSupplier"]["ProductSupplierProduct"]["Price"]));
            // The aggregate comes back as a separate list; its only entry is the TotalPrice sum
            // over the order's lines.
            Assert.Equal(405m, (decimal)lines["AggregateResults"].Single()["Value"]);
            var received = await site.PostJson("/PurchaseOrderSystem/ReadProductsReceivedIndex/" + order);
            // Only MED-001 has been received on the seeded order, with a received quantity of 40.
            Assert.Equal(("MED-001", 40m), ((string)received["Data"].Single()["ProductSKU"], (decimal)received["Data"][0]["ReceivedQuantity"]));
        }

        [Fact]
        public async Task AnOrderIsCreatedWithinWhatItsContractHasLeft()
        {
            Assert.Contains("GridProductsFinal", await site.CreateClient().GetStringAsync("/PurchaseOrderSystem/AddPurchaseOrder"));
            var contract = NewContract();
            var lines = (await site.PostJson("/PurchaseOrderSystem/ReadPurchaseOrderProduct?contractID=" + contract.ContractID))["Data"];
            // Nothing has been ordered yet on the fresh contract, so the available quantities
            // equal the contract's 50 and 30. They are sorted here because the endpoint's order is
            // not checked.
            Assert.Equal(new[] { 50m, 30m }, lines.Select(l => (decimal)l["PurchaseOrderProductQuantityAvailable"]).OrderByDescending(q => q));
            // Line IDs are assigned at insert time, so each line is told apart by its contract
            // price.
            var cheap = (Guid)lines.Single(l => (decimal)l["ContractProduct"]["Price"] == 2)["ContractProductID"];
            var dear = (Guid)lines.Single(l => (decimal)l["ContractProduct"]["Price"] == 10)["ContractProductID"];

            Assert.Equal(HttpStatusCode.OK, (await Save(contract.ContractID, "OC-A1", (cheap, 20), (dear, 3))).StatusCode);
            site.Db(db =>
            {
                var order = db.PurchaseOrder.Include(o => o.PurchaseOrderStatus).Single(o => o.PurchaseOrderCode == "OC-A1");
                // A new order starts in the "Creada" status and takes its supplier from the
                // contract.
                Assert.Equal(("Creada", contract.SupplierID), (order.PurchaseOrderStatus.PurchaseOrderStatusName, order.SupplierID));
                // TotalPrice is quantity times contract price: 20 × 2 = 40 and 3 × 10 = 30, sorted
                // into 30 and 40.
                Assert.Equal(new[] { 30m, 40m }, db.PurchaseOrderProduct.Where(p => p.PurchaseOrderID == order.PurchaseOrderID).Select(p => p.TotalPrice).OrderBy(t => t));
                // Db needs a value to return; 0 is discarded.
                return 0;
            });
            // After ordering 20 of the cheap line, 50 − 20 = 30 remain available on it.
            Assert.Equal(30m, (decimal)(await site.PostJson("/PurchaseOrderSystem/ReadPurchaseOrderProduct?contractID=" + contract.ContractID))["Data"].Single(l => (Guid)l["ContractProductID"] == cheap)["PurchaseOrderProductQuantityAvailable"]);

            // 31 exceeds the 30 left on the line, so the save is refused.
            Assert.Equal(HttpStatusCode.BadRequest, (await Save(contract.ContractID, "OC-A2", (cheap, 31))).StatusCode);
            // The quantity of 1 fits, but the code OC-A1 is already taken, so the save is refused.
            Assert.Equal(HttpStatusCode.BadRequest, (await Save(contract.ContractID, "OC-A1", (cheap, 1))).StatusCode);
        }

        [Fact]
        public async Task ARejectedLineLeavesTheOrderWithItsDateAndJustification()
        {
            var order = await NewOrder("OC-R1");
            var line = (await site.PostJson("/PurchaseOrderSystem/ReadProductsPurchase?purchaseOrderId=" + order))["Data"][0];
            var id = (string)line["PurchaseOrderProductID"];
            // This posts a rejection without a date or a justification, which must be refused with
            // 400.
            var missing = await site.CreateClient().PostAsync("/PurchaseOrderSystem/RejectProduct", new FormUrlEncodedContent(new[] { new System.Collections.Generic.KeyValuePair<string, string>("PurchaseOrderProductID", id) }));
            Assert.Equal(HttpStatusCode.BadRequest, missing.StatusCode);

            // PostJson throws on a non-2xx reply, so a refused rejection would fail the test here.
            await site.PostJson("/PurchaseOrderSystem/RejectProduct", ("PurchaseOrderProductID", id), ("RejectionDate", "2026-12-14"), ("RejectionJustification", "Empaque dañado"));
            // The order has two lines. Once one is rejected, the default read lists only the
            // remaining line.
            Assert.Equal(1, (int)(await site.PostJson("/PurchaseOrderSystem/ReadProductsPurchase?purchaseOrderId=" + order))["Total"]);
            // rejected=true switches the read to the rejected lines.
            var rejected = (await site.PostJson("/PurchaseOrderSystem/ReadProductsPurchase?purchaseOrderId=" + order + "&rejected=true"))["Data"].Single();
            // The rejected line's total drops to 0, and its quantity is kept in
            // PurchaseOrderProductQuantityPurpose.
            Assert.Equal(("Empaque dañado", 0m, (decimal)line["PurchaseOrderProductQuantity"]), ((string)rejected["RejectionJustification"], (decimal)rejected["TotalPrice"], (decimal)rejected["PurchaseOrderProductQuantityPurpose"]));
        }

        [Fact]
        public async Task TheSelectedOrdersAreConfirmedAndListedInTheirNewStatus()
        {
            var first = await NewOrder("OC-C1");
            var second = await NewOrder("OC-C2");
            // Status IDs are looked up by their names, "Creada" and "Confirmada", because the
            // tests need their keys.
            var (created, confirmed) = site.Db(db => (db.PurchaseOrderStatus.Single(s => s.PurchaseOrderStatusName == "Creada").PurchaseOrderStatusID, db.PurchaseOrderStatus.Single(s => s.PurchaseOrderStatusName == "Confirmada").PurchaseOrderStatusID));
            // The created-orders page must embed the read URL filtered by the created status.
            Assert.Contains("/PurchaseOrderSystem/ReadViewPurchaseOrderCreated?PurchaseOrderStatusID=" + created, await site.CreateClient().GetStringAsync("/PurchaseOrderSystem/PurchaseOrderCreated"));

            // Only the first order is confirmed; the second is the control.
            await site.PostJson("/PurchaseOrderSystem/ConfirmPurchaseOrders", ("ids", first.ToString()));
            var waiting = await site.PostJson("/PurchaseOrderSystem/ReadViewPurchaseOrderCreated?PurchaseOrderStatusID=" + created, ("sort", "PurchaseOrderCode-asc"));
            Assert.Contains(second, waiting["Data"].Select(o => (Guid)o["PurchaseOrderID"]));
            // A confirmed order must leave the created-orders list.
            Assert.DoesNotContain(first, waiting["Data"].Select(o => (Guid)o["PurchaseOrderID"]));
            Assert.Contains("idStage=" + confirmed, await site.CreateClient().GetStringAsync("/PurchaseOrderSystem/GridPurchaseOrder?idStage=" + confirmed));
            // The grid for the confirmed stage must now list OC-C1.
            var listed = await site.PostJson("/PurchaseOrderSystem/ReadViewPurchaseOrder?idStage=" + confirmed, ("sort", "PurchaseOrderCode-asc"));
            Assert.Contains("OC-C1", listed["Data"].Select(o => (string)o["PurchaseOrderCode"]));
        }
    }
}
