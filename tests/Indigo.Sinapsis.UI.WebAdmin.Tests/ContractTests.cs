/*
 * Drives the contract screens and endpoints of the admin site end to end through the shared
 * SiteFactory. Each test first calls Contracted, which builds a bidding in award status with one
 * product line and two supplier offers, then posts to the bidding's contract generation endpoint
 * and takes the single contract that results. The tests then read that contract's lists, grids and
 * offer views, give its product to the losing supplier once it is blocked, and join and separate
 * two contracts of the same bidding. Rows are written and read directly through site.Change and
 * site.Db, while requests go through site.CreateClient and site.PostJson.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Indigo.Sinapsis.Core.Domain.Contract;
using Indigo.Sinapsis.Core.Domain.Supplier;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    /// <summary>Contracts made from an awarded bidding: their lists, a blocked product given to another supplier, and joins.</summary>
    public class ContractTests : IClassFixture<SiteFactory>
    {
        /// <summary>
        /// xUnit hands every test in this class the same SiteFactory instance, so each test builds
        /// its own bidding and finds its rows by that bidding's IDs rather than by counting tables.
        /// </summary>
        private readonly SiteFactory site;

        public ContractTests(SiteFactory site) { this.site = site; }

        /// <summary>A bidding whose product was awarded to supplier A (option 1) over supplier B, and its contracts generated.</summary>
        private async Task<(Contract<Guid> Contract, BiddingOfferSupplier<Guid> OfferB)> Contracted()
        {
            // The code is "CT-" plus the first six hex digits of a new Guid, so repeated calls get
            // distinct codes. The status must be the one row flagged BiddingStatusAward, because
            // Single throws if there are none or several. Currency, purchase method and payment
            // method take whatever row comes first.
            var bidding = site.Db(db => new Bidding<Guid>
            {
                BiddingCode = "CT-" + Guid.NewGuid().ToString("N")[..6], BiddingName = "Contratos", BiddingStartDate = DateTime.Today, BiddingEndDate = DateTime.Today.AddDays(3),
                BiddingStatusID = db.BiddingStatus.Single(s => s.BiddingStatusAward).BiddingStatusID,
                CurrencyID = db.Currency.First().CurrencyID, PurchaseMethodID = db.PurchaseMethod.First().PurchaseMethodID, PaymentMethodID = db.PaymentMethod.First().PaymentMethodID,
            });
            // Single requires exactly one seeded product with this SKU. The category that a later
            // test expects on the contract comes from this product.
            var product = site.Db(db => db.Product.Single(p => p.ProductSKU == "CUR-001").ProductID);
            var line = new BiddingProduct<Guid> { Bidding = bidding, ProductID = product, BiddingProductQuantity = 8 };
            // Only offerA receives the order-1 awarded option, which makes supplier A the winner.
            // offerB has no option at all.
            var option1 = site.Db(db => db.AwardedOption.Single(o => o.AwardedOptionOrder == 1).AwardedOptionID);
            // A offers 4 per unit and B offers 5, each for all 8 units. The price of 5 asserted on
            // the extra contract later shows that the reassigned product took B's offer.
            var offerA = new BiddingOfferSupplier<Guid> { BiddingProduct = line, Price = 4, Quantity = 8, AwardedOptionID = option1, ProductSupplierProduct = new() { ProductID = product, Price = 4 },
                BiddingSupplier = new BiddingSupplier<Guid> { Bidding = bidding, Supplier = new Supplier<Guid> { SupplierName = "Proveedor A", SupplierEmail = "a@example.test" } } };
            var offerB = new BiddingOfferSupplier<Guid> { BiddingProduct = line, Price = 5, Quantity = 8, ProductSupplierProduct = new() { ProductID = product, Price = 5 },
                BiddingSupplier = new BiddingSupplier<Guid> { Bidding = bidding, Supplier = new Supplier<Guid> { SupplierName = "Proveedor B", SupplierEmail = "b@example.test" } } };
            // Only the offers are added, but the bidding, the product line, both BiddingSupplier
            // rows and both suppliers are reached through their navigations. The bidding built
            // inside site.Db is first stored here, and bidding.BiddingID is read only after this
            // call.
            site.Change(db => db.AddRange(offerA, offerB));
            // Generation must produce exactly one contract for this bidding, otherwise the Single
            // on the next line throws.
            await site.PostJson("/BiddingSystem/GenerateContract/" + bidding.BiddingID, ("ContractStartDate", "2027-01-01"), ("ContractEndDate", "2027-06-30"));
            // offerB is returned along with the contract so that tests can hand the product, or a
            // second contract, to the losing supplier.
            return (site.Db(db => db.Contract.Single(c => c.BiddingID == bidding.BiddingID)), offerB);
        }

        [Fact]
        public async Task ListsReadTheContractsItsProductsCategoriesAndOffers()
        {
            var (contract, _) = await Contracted();
            var client = site.CreateClient();
            // The list page must embed the URL of its read endpoint with the status parameter
            // still open for the page to fill in.
            Assert.Contains("/ContractSystem/ReadViewContract?contractStatusID=", await client.GetStringAsync("/ContractSystem/List"));
            Assert.Contains("contracttabs", await client.GetStringAsync("/ContractSystem/Index/" + contract.ContractID));
            // The product grid's template must guard ContractProductComment before calling
            // substring on it. The text is matched in the escaped form in which the page embeds
            // the template.
            Assert.Contains("(ContractProductComment || \\u0027\\u0027).substring", await client.GetStringAsync("/ContractSystem/ProductGrid/" + contract.ContractID));

            // The filter uses the member~operator~'value' syntax, so the list narrows to this
            // contract's code. Single then fails if the code were missing or repeated.
            var list = await site.PostJson("/ContractSystem/ReadViewContract?contractStatusID=" + contract.ContractStatusID, ("filter", "ContractCode~eq~'" + contract.ContractCode + "'"));
            Assert.Equal("Proveedor A", (string)list["Data"].Single()["Supplier"]["SupplierName"]);
            var products = await site.PostJson("/ContractSystem/ReadProduct?ContractID=" + contract.ContractID, ("sort", "Product.ProductSKU-asc"));
            var product = products["Data"].Single();
            // Quantity 8 is carried over from the bidding line, and the comment comes back as an
            // empty string rather than null.
            Assert.Equal(("CUR-001", 8m, ""), ((string)product["Product"]["ProductSKU"], (decimal)product["ContractProductQuantity"], (string)product["ContractProductComment"]));
            Assert.Equal("Material de curación", (string)(await site.PostJson("/ContractSystem/ReadCategory?ContractID=" + contract.ContractID))["Data"].Single()["Category"]["CategoryName"]);

            // The product ID is taken from the ReadProduct JSON, so the offer page and its read
            // call refer to the same product as the contract row.
            Assert.Contains("/ContractSystem/ReadGridOffer?BiddingID=" + contract.BiddingID, await client.GetStringAsync($"/ContractSystem/GridOffer?BiddingID={contract.BiddingID}&ProductID={(string)product["Product"]["ProductID"]}"));
            var offers = await site.PostJson($"/ContractSystem/ReadGridOffer?BiddingID={contract.BiddingID}&ProductID={(string)product["Product"]["ProductID"]}");
            // Assert.Equal compares the sequences, so both offers must come back and in the order
            // A and then B.
            Assert.Equal(new[] { "Proveedor A", "Proveedor B" }, offers["Data"].Select(o => (string)o["BiddingSupplier"]["Supplier"]["SupplierName"]));
            var detail = await client.GetStringAsync("/ContractSystem/DetailProduct/" + (string)product["ContractProductID"]);
            Assert.Contains("id=\"gridoffer\"", detail);
            // The detail page must configure the extra-supplier window as draggable and initially
            // hidden.
            Assert.Contains("\"title\":\"Agregar Proveedor Extra\",\"draggable\":true,\"visible\":false", detail);
        }

        [Fact]
        public async Task ABlockedProductIsGivenToAnotherSupplierInANewContract()
        {
            var (contract, offerB) = await Contracted();
            var product = site.Db(db => db.ContractProduct.Single(p => p.ContractID == contract.ContractID));
            var reason = site.Db(db => db.GenerateContractReason.First().GenerateContractReasonID);
            // A raw client is used instead of PostJson so that the status code can be read. While
            // the product is not yet blocked, giving it to B's offer must be refused with 400.
            var early = await site.CreateClient().PostAsync("/ContractSystem/GenerateContract/" + product.ContractProductID, new System.Net.Http.FormUrlEncodedContent(new System.Collections.Generic.Dictionary<string, string>
                { ["BiddingOfferSupplierID"] = offerB.BiddingOfferSupplierID.ToString(), ["GenerateContractReasonID"] = reason.ToString() }));
            Assert.Equal(HttpStatusCode.BadRequest, early.StatusCode);

            // B, the supplier that lost the award, must be offered as an extra supplier for this
            // product.
            Assert.Contains("Proveedor B", await site.CreateClient().GetStringAsync("/ContractSystem/SupplierExtra/" + product.ContractProductID));
            await site.PostJson("/ContractSystem/BlockProduct/" + product.ContractProductID);
            Assert.True(site.Db(db => db.ContractProduct.Single(p => p.ContractProductID == product.ContractProductID).ContractProductLock));

            // This is the same request that was refused at the start, and it must now succeed
            // because the product is blocked.
            await site.PostJson("/ContractSystem/GenerateContract/" + product.ContractProductID, ("BiddingOfferSupplierID", offerB.BiddingOfferSupplierID.ToString()), ("GenerateContractReasonID", reason.ToString()));
            // The extra contract is the only other contract of this bidding, so Single fails if
            // generation made none or more than one. Its one product must carry B's price of 5.
            var extra = site.Db(db => db.Contract.Where(c => c.BiddingID == contract.BiddingID && c.ContractID != contract.ContractID)
                .Select(c => new { c.Supplier.SupplierName, c.GenerateContractReasonID, Price = db.ContractProduct.Single(p => p.ContractID == c.ContractID).Price }).Single());
            Assert.Equal(("Proveedor B", reason, 5m), (extra.SupplierName, extra.GenerateContractReasonID.Value, extra.Price));
        }

        [Fact]
        public async Task ContractsOfTheBiddingAreJoinedAndSeparated()
        {
            var (contract, offerB) = await Contracted();
            // The second contract is inserted directly, bypassing generation. It belongs to the
            // same bidding and status but to supplier B, whose SupplierID exists only because
            // Contracted already stored B.
            var other = new Contract<Guid> { ContractCode = contract.ContractCode + "-X", ContractName = "Otro", BiddingID = contract.BiddingID, SupplierID = offerB.BiddingSupplier.SupplierID,
                ContractStartDate = DateTime.Today, ContractEndDate = DateTime.Today.AddMonths(6), ContractStatusID = contract.ContractStatusID };
            site.Change(db => db.Add(other));
            Assert.Contains("/ContractSystem/ReadContractsByBidding?ContractID=" + contract.ContractID, await site.CreateClient().GetStringAsync($"/ContractSystem/JoinTab/{contract.ContractID}?IsJoin=true"));

            // The contract must not list itself as a join candidate, so the only row is other.
            var candidates = await site.PostJson($"/ContractSystem/ReadContractsByBidding?ContractID={contract.ContractID}&BiddingID={contract.BiddingID}");
            Assert.Equal(other.ContractID.ToString(), (string)candidates["Data"].Single()["Contract_Join"]["ContractID"]);
            // After the join, other appears among the joined contracts and is no longer counted as
            // a candidate, so the candidate total drops to 0.
            await site.PostJson("/ContractSystem/Join", ("ContractID", contract.ContractID.ToString()), ("Contract_JoinID", other.ContractID.ToString()));
            Assert.Equal("Otro", (string)(await site.PostJson("/ContractSystem/ReadContractsJoined?ContractID=" + contract.ContractID))["Data"].Single()["Contract_Join"]["ContractName"]);
            Assert.Equal(0, (int)(await site.PostJson($"/ContractSystem/ReadContractsByBidding?ContractID={contract.ContractID}&BiddingID={contract.BiddingID}"))["Total"]);

            // Separate reverses the join, leaving no joined contracts.
            await site.PostJson("/ContractSystem/Separate", ("ContractID", contract.ContractID.ToString()), ("Contract_JoinID", other.ContractID.ToString()));
            Assert.Equal(0, (int)(await site.PostJson("/ContractSystem/ReadContractsJoined?ContractID=" + contract.ContractID))["Total"]);
        }
    }
}
