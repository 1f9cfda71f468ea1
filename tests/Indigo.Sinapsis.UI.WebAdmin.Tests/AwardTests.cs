/*
 * Tests the award of one bidding product end to end through the site's HTTP endpoints. Offered()
 * seeds a bidding in award status whose MED-001 line has a cheap and a dear offer, and every test
 * builds its own copy, so no test depends on rows another made. Award() posts the award form with
 * only option 1 filled, and the tests then check JSON grids, rendered pages or the saved rows. The
 * hold on a product, a Concurrence row, ties the tests together: opening the award page takes it,
 * saving or releasing drops it, and another user's hold blocks the save.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Indigo.Sinapsis.Core.Domain.Supplier;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    /// <summary>The award of a product: its offers and their quality, options 1 to 3 with the change reason, and the hold on the product.</summary>
    public class AwardTests : IClassFixture<SiteFactory>
    {
        private readonly SiteFactory site;

        public AwardTests(SiteFactory site) { this.site = site; }

        /// <summary>A bidding being awarded whose product has a cheap (TIN C) and a dear (TIN D) offer.</summary>
        private (Guid Bidding, Guid Product, BiddingProduct<Guid> Line, Supplier<Guid> Cheap, Supplier<Guid> Dear) Offered()
        {
            // A six-hex-digit suffix from a fresh Guid makes each bidding code distinct. Status,
            // currency, purchase method and payment method come from rows that already exist, and
            // Single requires exactly one status flagged BiddingStatusAward.
            var bidding = site.Db(db => new Bidding<Guid>
            {
                BiddingCode = "AW-" + Guid.NewGuid().ToString("N")[..6], BiddingName = "Adjudicación", BiddingStartDate = DateTime.Today, BiddingEndDate = DateTime.Today.AddDays(3),
                BiddingStatusID = db.BiddingStatus.Single(s => s.BiddingStatusAward).BiddingStatusID,
                CurrencyID = db.Currency.First().CurrencyID, PurchaseMethodID = db.PurchaseMethod.First().PurchaseMethodID, PaymentMethodID = db.PaymentMethod.First().PaymentMethodID,
            });
            var product = site.Db(db => db.Product.Single(p => p.ProductSKU == "MED-001").ProductID);
            // Neither bidding nor line is added directly; both enter the change only through the
            // offers' BiddingProduct and BiddingSupplier references below.
            var line = new BiddingProduct<Guid> { Bidding = bidding, ProductID = product, BiddingProductQuantity = 20, BiddingProductComment = "" };
            var cheap = new Supplier<Guid> { SupplierName = "Barata", SupplierTIN = "C" };
            var dear = new Supplier<Guid> { SupplierName = "Cara", SupplierTIN = "D" };
            site.Change(db =>
            {
                db.AddRange(cheap, dear);
                // Cheap offers at 1 and dear at 2, each for the full 20 units, each through its
                // own BiddingSupplier and a ProductSupplierProduct at the same price. This price
                // gap is what makes Barata the lowest offer in every test.
                foreach (var (supplier, price) in new[] { (cheap, 1m), (dear, 2m) })
                    db.Add(new BiddingOfferSupplier<Guid> { BiddingProduct = line, Price = price, Quantity = 20, BiddingSupplier = new BiddingSupplier<Guid> { Bidding = bidding, Supplier = supplier },
                        ProductSupplierProduct = new() { SupplierID = supplier.SupplierID, ProductID = product, Price = price } });
            });
            return (bidding.BiddingID, product, line, cheap, dear);
        }

        /// <summary>
        /// Posts the award form with option 1 only, sending options 2 and 3 empty.
        /// AwardChangeComment is sent only together with a reason, so Award(b, p, s) is an award
        /// without a reason. The tuples become KeyValuePair because FormUrlEncodedContent takes
        /// those.
        /// </summary>
        private Task<HttpResponseMessage> Award(Guid bidding, Guid product, Guid option1, Guid? reason = null) => site.CreateClient().PostAsync("/BiddingSystem/SaveAward",
            new FormUrlEncodedContent(new[] { ("BiddingID", bidding.ToString()), ("ProductID", product.ToString()), ("SupplierIDOption1", option1.ToString()), ("SupplierIDOption2", ""), ("SupplierIDOption3", ""),
                ("AwardChangeReasonID", reason?.ToString() ?? ""), ("AwardChangeComment", reason == null ? "" : "Entrega más rápida") }.Select(p => new System.Collections.Generic.KeyValuePair<string, string>(p.Item1, p.Item2))));

        [Fact]
        public async Task OffersAreReadCheapestFirstAndTheirQualityIsSavedInABatch()
        {
            var (bidding, product, _, cheap, _) = Offered();
            var grid = await site.CreateClient().GetStringAsync($"/BiddingSystem/GridOffer?BiddingID={bidding}&ProductID={product}");
            Assert.Contains("/BiddingSystem/ReadGridOffer?BiddingID=" + bidding + "\\u0026ProductID=" + product, grid);
            Assert.Contains("\"id\":\"BiddingOfferSupplierID\"", grid);
            var offers = (await site.PostJson($"/BiddingSystem/ReadGridOffer?BiddingID={bidding}&ProductID={product}"))["Data"];
            // Offers are read cheapest first, Barata (1) before Cara (2), and AwardedOptionOrder
            // is 0 here because nothing has been awarded yet.
            Assert.Equal(new[] { "Barata", "Cara" }, offers.Select(o => (string)o["BiddingSupplier"]["Supplier"]["SupplierName"]));
            Assert.Equal(0, (int)offers[0]["AwardedOption"]["AwardedOptionOrder"]);

            // The grid takes the answer's rows in the order it posted them.
            var saved = await site.PostJson("/BiddingSystem/UpdateProductQuality", ("models[0].BiddingOfferSupplierID", (string)offers[1]["BiddingOfferSupplierID"]), ("models[0].ProductSupplierProduct.ProductQuality.ProductQualityValue", "No cumple"),
                ("models[1].BiddingOfferSupplierID", (string)offers[0]["BiddingOfferSupplierID"]), ("models[1].ProductSupplierProduct.ProductQuality", "Cumple"));
            // The batch lists Cara first, so the answer does too. Cara's quality is sent as
            // ProductQuality.ProductQualityValue and Barata's as ProductQuality itself, and both
            // come back as values on the next read.
            Assert.Equal(new[] { "Cara", "Barata" }, saved["Data"].Select(o => (string)o["BiddingSupplier"]["Supplier"]["SupplierName"]));
            // A fresh read is again cheapest first, so the qualities come out as Cumple then No
            // cumple, the reverse of the order they were posted in.
            offers = (await site.PostJson($"/BiddingSystem/ReadGridOffer?BiddingID={bidding}&ProductID={product}"))["Data"];
            Assert.Equal(new[] { "Cumple", "No cumple" }, offers.Select(o => (string)o["ProductSupplierProduct"]["ProductQuality"]["ProductQualityValue"]));
            // The quality is checked on the cheap supplier's ProductSupplierProduct for this
            // product, the row the grid edit reaches through the offer.
            Assert.Equal("Cumple", site.Db(db => db.ProductSupplierProduct.Where(p => p.ProductID == product && p.SupplierID == cheap.SupplierID).Select(p => p.ProductQuality.ProductQualityValue).Single()));
        }

        [Fact]
        public async Task TheLowestPriceIsAwardedWithoutAReasonAnotherSupplierOnlyWithOne()
        {
            var (bidding, product, line, cheap, dear) = Offered();
            // Opening the award page also takes the hold on the product (see the last test), which
            // the save below must drop.
            var page = await site.CreateClient().GetStringAsync($"/BiddingSystem/AwardProduct?BiddingID={bidding}&ProductID={product}");
            Assert.Contains("id=\"SupplierIDOption1\"", page);
            Assert.Contains("id=\"AwardChangeReasonID\"", page);

            // The dear supplier is not the lowest price, so awarding it without a change reason is
            // refused with 400. The cheap supplier is accepted and marks the line Adjudicado.
            Assert.Equal(HttpStatusCode.BadRequest, (await Award(bidding, product, dear.SupplierID)).StatusCode);
            (await Award(bidding, product, cheap.SupplierID)).EnsureSuccessStatusCode();
            Assert.True(site.Db(db => db.BiddingProduct.Single(p => p.BiddingProductID == line.BiddingProductID).Adjudicado));

            // With a reason, the dear supplier replaces the cheap one. Single shows that exactly
            // one offer of the line then holds option order 1, and that offer carries the reason
            // and the fixed comment sent by Award().
            var reason = site.Db(db => db.AwardChangeReason.First().AwardChangeReasonID);
            (await Award(bidding, product, dear.SupplierID, reason)).EnsureSuccessStatusCode();
            var awarded = site.Db(db => db.BiddingOfferSupplier.Where(o => o.BiddingProductID == line.BiddingProductID && o.AwardedOption.AwardedOptionOrder == 1)
                .Select(o => new { o.BiddingSupplier.SupplierID, o.AwardChangeReasonID, o.AwardChangeComment }).Single());
            Assert.Equal((dear.SupplierID, reason, "Entrega más rápida"), (awarded.SupplierID, awarded.AwardChangeReasonID.Value, awarded.AwardChangeComment));
            // No Concurrence row is left for the line, even though the page read above took one.
            Assert.False(site.Db(db => db.Concurrence.Any(c => c.BiddingProductID == line.BiddingProductID)));
        }

        [Fact]
        public async Task AProductHeldByAnotherUserShowsTheNoticeAndCannotBeAwarded()
        {
            var (bidding, product, line, cheap, _) = Offered();
            // A hold by another user, ana.perez, is seeded directly. The page then names that user
            // and renders a field with value True, and the save is refused with 400.
            site.Change(db => db.Add(new Concurrence<Guid> { BiddingProductID = line.BiddingProductID, ConcurrenceDate = DateTime.Now, ConcurrenceUser = new ConcurrenceUser<Guid> { ConcurrenceUserName = "ana.perez" } }));
            var page = await site.CreateClient().GetStringAsync($"/BiddingSystem/AwardProduct?BiddingID={bidding}&ProductID={product}");
            Assert.Contains("ana.perez", page);
            Assert.Contains("value=\"True\"", page);
            Assert.Equal(HttpStatusCode.BadRequest, (await Award(bidding, product, cheap.SupplierID)).StatusCode);

            // Once the hold is gone, opening the page takes a new one under the name compras, and
            // ReleaseAward by BiddingProductID removes it.
            site.Change(db => db.Concurrence.RemoveRange(db.Concurrence.Where(c => c.BiddingProductID == line.BiddingProductID)));
            await site.CreateClient().GetStringAsync($"/BiddingSystem/AwardProduct?BiddingID={bidding}&ProductID={product}");
            Assert.Equal("compras", site.Db(db => db.Concurrence.Where(c => c.BiddingProductID == line.BiddingProductID).Select(c => c.ConcurrenceUser.ConcurrenceUserName).Single()));
            await site.PostJson("/BiddingSystem/ReleaseAward/" + line.BiddingProductID);
            Assert.False(site.Db(db => db.Concurrence.Any(c => c.BiddingProductID == line.BiddingProductID)));
        }
    }
}
