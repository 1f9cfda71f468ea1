/*
 * Tests the product side of a bidding: the principal and not-offered tabs, adding, updating and
 * deleting lines, the Excel import with its work area, mass award and rehabilitation from a file,
 * and award criteria taken from templates. NewBidding() seeds an Adjudicada bidding with one
 * offered and one not-offered line from the seeded catalogue, and File() builds the xlsx uploads
 * in memory. Each test then drives the endpoints with a client and checks rendered pages, JSON
 * read answers or saved rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using ClosedXML.Excel;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Indigo.Sinapsis.Core.Domain.Supplier;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    /// <summary>A bidding's products (offered and not), their Excel import and mass award, and its award criteria.</summary>
    public class BiddingProductsTests : IClassFixture<SiteFactory>
    {
        private readonly SiteFactory site;

        public BiddingProductsTests(SiteFactory site) { this.site = site; }

        /// <summary>
        /// Looks up a seeded product's id; Single needs the SKU to exist exactly once.
        /// </summary>
        private Guid Product(string sku) => site.Db(db => db.Product.Single(p => p.ProductSKU == sku).ProductID);

        /// <summary>A new bidding with MED-001 offered by a supplier (TIN 900) and CUR-001 not offered.</summary>
        private (Bidding<Guid> Bidding, BiddingProduct<Guid> Offered, BiddingProduct<Guid> NotOffered) NewBidding()
        {
            // The status is found by name and must exist exactly once. The end date, nine days
            // out, is the date that a new line posted without a delivery date takes (see the
            // second test).
            var bidding = site.Db(db => new Bidding<Guid>
            {
                BiddingCode = "PR-" + Guid.NewGuid().ToString("N")[..6], BiddingName = "Productos", BiddingStartDate = DateTime.Today, BiddingEndDate = DateTime.Today.AddDays(9),
                BiddingStatusID = db.BiddingStatus.Single(s => s.BiddingStatusName == "Adjudicada").BiddingStatusID,
                CurrencyID = db.Currency.First().CurrencyID, PurchaseMethodID = db.PurchaseMethod.First().PurchaseMethodID, PaymentMethodID = db.PaymentMethod.First().PaymentMethodID,
            });
            // The offered line enters the change only through the offer below. The not-offered
            // line has no offer, so it is added on its own.
            var offered = new BiddingProduct<Guid> { Bidding = bidding, ProductID = Product("MED-001"), BiddingProductQuantity = 10, BiddingProductComment = "" };
            var notOffered = new BiddingProduct<Guid> { Bidding = bidding, ProductID = Product("CUR-001"), BiddingProductQuantity = 5, BiddingProductComment = "" };
            // One offer of 10 units at 3 from a new supplier with TIN 900; the mass award test
            // names that TIN in its file.
            site.Change(db => db.AddRange(notOffered, new BiddingOfferSupplier<Guid>
            {
                BiddingProduct = offered, Price = 3, Quantity = 10,
                BiddingSupplier = new BiddingSupplier<Guid> { Bidding = bidding, Supplier = new Supplier<Guid> { SupplierName = "Proveedora 900", SupplierTIN = "900" } },
            }));
            return (bidding, offered, notOffered);
        }

        /// <summary>
        /// Builds an xlsx with a sheet named Datos, SKU in A1, and each given row from spreadsheet
        /// row 2 onward, so the second row passed lands on sheet row 3. Columns after the first get
        /// no header. The bytes go out as the multipart field files, named datos.xlsx.
        /// </summary>
        private static MultipartFormDataContent File(params string[][] rows)
        {
            using var book = new XLWorkbook();
            var sheet = book.AddWorksheet("Datos");
            sheet.Cell(1, 1).Value = "SKU";
            for (var r = 0; r < rows.Length; r++)
                for (var c = 0; c < rows[r].Length; c++) sheet.Cell(r + 2, c + 1).Value = rows[r][c];
            var stream = new MemoryStream();
            // ToArray copies the whole buffer whatever the stream's position, so the stream need
            // not be rewound after SaveAs.
            book.SaveAs(stream);
            return new MultipartFormDataContent { { new ByteArrayContent(stream.ToArray()), "files", "datos.xlsx" } };
        }

        [Fact]
        public async Task TabsReadTheOfferedProductsWithTheirOffersAndTheOthers()
        {
            var (bidding, offered, notOffered) = NewBidding();
            var client = site.CreateClient();
            var tab = await client.GetStringAsync("/BiddingSystem/GridProductsPrincipal/" + bidding.BiddingID + "/True");
            Assert.Contains("/BiddingSystem/ReadBidding?Identifier=" + bidding.BiddingID, tab);
            Assert.Contains("(BiddingProductComment || \\u0027\\u0027).substring", tab);
            tab = await client.GetStringAsync("/BiddingSystem/GridProductsinoferta/" + bidding.BiddingID + "/True");
            Assert.Contains("/BiddingSystem/ReadBiddingNOT?biddingID=" + bidding.BiddingID, tab);
            // The delivery date goes as the day the user picked, not as UTC time without its zone.
            Assert.Contains("kendo.toString(e.BiddingProductDeliveryDate, \"yyyy-MM-ddTHH:mm:ss\")", tab);
            // The tab strip's first content URL is the principal tab of this bidding.
            Assert.Contains("\"contentUrls\":[\"/BiddingSystem/GridProductsPrincipal/" + bidding.BiddingID, await client.GetStringAsync("/BiddingSystem/IndexProducts/" + bidding.BiddingID));

            // Only the offered line appears on the principal grid. GridProductDetail then lists
            // its single offer by supplier, and ReadBiddingNOT lists the line that has no offer.
            var principal = await site.PostJson("/BiddingSystem/ReadBidding?Identifier=" + bidding.BiddingID, ("sort", "Adjudicado-desc"));
            Assert.Equal(offered.BiddingProductID.ToString(), (string)principal["Data"].Single()["BiddingProductID"]);
            var offers = await site.PostJson("/BiddingSystem/GridProductDetail?BiddingID=" + bidding.BiddingID + "&ProductID=" + offered.ProductID);
            Assert.Equal("Proveedora 900", (string)offers["Data"].Single()["BiddingSupplier"]["Supplier"]["SupplierName"]);
            var others = await site.PostJson("/BiddingSystem/ReadBiddingNOT?biddingID=" + bidding.BiddingID, ("sort", "ProductSKU-asc"));
            Assert.Equal("CUR-001", (string)others["Data"].Single()["Product"]["ProductSKU"]);
        }

        [Fact]
        public async Task AProductIsAddedAndANotOfferedOneUpdatedAndDeleted()
        {
            var (bidding, _, notOffered) = NewBidding();
            // With MED-001 and CUR-001 already on the bidding, the candidates must be exactly
            // EQU-001.
            var candidates = await site.PostJson("/BiddingSystem/ReadCreateProducts?identifierBidding=" + bidding.BiddingID, ("sort", "ProductSKU-asc"));
            Assert.Equal(new[] { "EQU-001" }, candidates["Data"].Select(c => (string)c["Product"]["ProductSKU"]));

            // No delivery date is posted, so the new line must take the bidding's end date.
            await site.PostJson("/BiddingSystem/AddBiddingProduct", ("BiddingID", bidding.BiddingID.ToString()), ("ProductID", Product("EQU-001").ToString()), ("BiddingProductQuantity", "4"));
            Assert.Equal(new DateTime?(bidding.BiddingEndDate), site.Db(db => db.BiddingProduct.Single(p => p.BiddingID == bidding.BiddingID && p.Product.ProductSKU == "EQU-001").BiddingProductDeliveryDate));

            // The delivery date is sent without a zone and must be stored as that calendar day at
            // midnight, together with quantity 12 and ManufacturerRequired set to true.
            await site.PostJson("/BiddingSystem/UpdateProductNotOffered", ("BiddingProductID", notOffered.BiddingProductID.ToString()), ("Product.ProductSKU", "CUR-001"),
                ("BiddingProductQuantity", "12"), ("BiddingProductDeliveryDate", "2027-05-01T00:00:00.000"), ("ManufacturerRequired", "true"));
            var stored = site.Db(db => db.BiddingProduct.Single(p => p.BiddingProductID == notOffered.BiddingProductID));
            Assert.Equal((12m, true, new DateTime(2027, 5, 1)), (stored.BiddingProductQuantity, stored.ManufacturerRequired, stored.BiddingProductDeliveryDate.Value));

            // The not-offered line can be deleted outright, leaving no row with its id.
            await site.PostJson("/BiddingSystem/DeleteProduct", ("BiddingProductID", notOffered.BiddingProductID.ToString()));
            Assert.False(site.Db(db => db.BiddingProduct.Any(p => p.BiddingProductID == notOffered.BiddingProductID)));
        }

        [Fact]
        public async Task ExcelImportKeepsTheGoodRowsToAddAndListsTheBadOnes()
        {
            var (bidding, _, _) = NewBidding();
            var client = site.CreateClient();
            // The first row holds EQU-001, quantity 6, an empty third column and Urgente in the
            // fourth. The second row holds an unknown SKU and lands on sheet row 3.
            var response = await client.PostAsync("/BiddingSystem/LoadBiddingExcel/" + bidding.BiddingID, File(new[] { "EQU-001", "6", "", "Urgente" }, new[] { "NO-EXISTE", "1" }));
            response.EnsureSuccessStatusCode();

            // Good rows wait in a work area, read without a bidding id and not yet on the bidding.
            // Bad rows are listed with their sheet row number in BiddingProductComment.
            var good = await site.PostJson("/BiddingSystem/ReadBiddingExcel");
            Assert.Equal(("EQU-001", 6m), ((string)good["Data"].Single()["Product"]["ProductSKU"], (decimal)good["Data"][0]["BiddingProductQuantity"]));
            var bad = await site.PostJson("/BiddingSystem/ReadBiddingExcelError");
            Assert.Equal("Fila 3: El producto no existe.", (string)bad["Data"].Single()["BiddingProductComment"]);

            // A staged row is edited by its Identifier, changing the quantity from 6 to 8.
            // SaveBiddingExcel then writes the work area to the bidding and empties it, so the
            // saved quantity is 8 and the work area reads Total 0.
            await site.PostJson("/BiddingSystem/UpdateBiddingWorkData", ("Identifier", (string)good["Data"][0]["Identifier"]), ("Product.ProductSKU", "EQU-001"), ("BiddingProductQuantity", "8"));
            await site.PostJson("/BiddingSystem/SaveBiddingExcel/" + bidding.BiddingID);
            Assert.Equal(8m, site.Db(db => db.BiddingProduct.Single(p => p.BiddingID == bidding.BiddingID && p.Product.ProductSKU == "EQU-001").BiddingProductQuantity));
            Assert.Equal(0, (int)(await site.PostJson("/BiddingSystem/ReadBiddingExcel"))["Total"]);
        }

        [Fact]
        public async Task MassAwardAppliesTheFileAndRehabilitationUndoesIt()
        {
            var (bidding, offered, _) = NewBidding();
            var client = site.CreateClient();
            // The mass page points its upload at LoadMassive with the same kind.
            Assert.Contains("/BiddingSystem/LoadMassive/" + bidding.BiddingID + "?kind=Award", await client.GetStringAsync("/BiddingSystem/Massive/" + bidding.BiddingID + "?kind=Award"));

            // Row one names MED-001, the offering supplier's TIN 900 and option 1. Row two names
            // TIN 999, which no supplier of the bidding has, so the answer counts one applied and
            // one rejected.
            var result = JObject.Parse(await (await client.PostAsync("/BiddingSystem/LoadMassive/" + bidding.BiddingID + "?kind=Award", File(new[] { "MED-001", "900", "1" }, new[] { "MED-001", "999", "1" }))).Content.ReadAsStringAsync());
            Assert.Equal((1, 1), ((int)result["Applied"], (int)result["Rejected"]));
            // The applied row marks the line Adjudicado, and the line's only offer holds
            // AwardedOptionOrder 1.
            Assert.True(site.Db(db => db.BiddingProduct.Single(p => p.BiddingProductID == offered.BiddingProductID).Adjudicado));
            Assert.Equal(1, site.Db(db => db.BiddingOfferSupplier.Where(o => o.BiddingProductID == offered.BiddingProductID).Select(o => o.AwardedOption.AwardedOptionOrder).Single()));

            // Rehabilitate takes the SKU and a reason text and clears Adjudicado again.
            await client.PostAsync("/BiddingSystem/LoadMassive/" + bidding.BiddingID + "?kind=Rehabilitate", File(new[] { "MED-001", "Error en la adjudicación" }));
            Assert.False(site.Db(db => db.BiddingProduct.Single(p => p.BiddingProductID == offered.BiddingProductID).Adjudicado));
        }

        [Fact]
        public async Task AwardCriteriaAreLoadedFromATemplateAddedUpdatedAndDeleted()
        {
            var (bidding, _, _) = NewBidding();
            var id = bidding.BiddingID;
            Assert.Contains("/BiddingSystem/ReadPodiumCriteriaEdit?biddingID=" + id, await site.CreateClient().GetStringAsync("/BiddingSystem/AddPodiumCriteria/" + id + "/True"));
            var template = site.Db(db => db.PodiumCriteriaTemplate.Single(t => t.PodiumCriteriaTemplateName == "Medicamentos").PodiumCriteriaTemplateID);
            var delivery = site.Db(db => db.PodiumCriteria.Single(c => c.PodiumCriteriaName == "Tiempo de entrega").PodiumCriteriaID);

            // The Medicamentos template brings Calidad at 40 and Precio at 60; Tiempo de entrega
            // is then added at 15.
            await site.PostJson("/BiddingSystem/LoadPodiumCriteriaTemplate/" + id, ("PodiumCriteriaTemplateID", template.ToString()));
            await site.PostJson("/BiddingSystem/AddBiddingPodiumCriteria/" + id, ("PodiumCriteriaID", delivery.ToString()), ("BiddingPodiumCriteriaWeight", "15"));
            // Posting the same criteria again, this time with no weight, is refused with 400.
            var repeated = await site.CreateClient().PostAsync("/BiddingSystem/AddBiddingPodiumCriteria/" + id, new FormUrlEncodedContent(new[] { new System.Collections.Generic.KeyValuePair<string, string>("PodiumCriteriaID", delivery.ToString()) }));
            Assert.Equal(System.Net.HttpStatusCode.BadRequest, repeated.StatusCode);

            var rows = (await site.PostJson("/BiddingSystem/ReadPodiumCriteriaEdit?biddingID=" + id))["Data"];
            // Rows are compared as name:weight strings in sorted order, with the weight cast
            // through decimal to int, so the order returned by ReadPodiumCriteriaEdit does not
            // matter.
            Assert.Equal(new[] { "Calidad:40", "Precio:60", "Tiempo de entrega:15" }, rows.Select(r => (string)r["PodiumCriteria"]["PodiumCriteriaName"] + ":" + (int)(decimal)r["BiddingPodiumCriteriaWeight"]).OrderBy(x => x));
            var price = rows.Single(r => (string)r["PodiumCriteria"]["PodiumCriteriaName"] == "Precio");
            // Precio drops to 45 and Calidad is removed, each by the BiddingPodiumCriteriaID from
            // the read above. The remaining weights sum to 60, and that is accepted.
            await site.PostJson("/BiddingSystem/UpdatePodiumCriteria", ("BiddingPodiumCriteriaID", (string)price["BiddingPodiumCriteriaID"]), ("BiddingPodiumCriteriaWeight", "45"));
            await site.PostJson("/BiddingSystem/DeletePodiumCriteria", ("BiddingPodiumCriteriaID", (string)rows.Single(r => (string)r["PodiumCriteria"]["PodiumCriteriaName"] == "Calidad")["BiddingPodiumCriteriaID"]));
            rows = (await site.PostJson("/BiddingSystem/ReadPodiumCriteriaEdit?biddingID=" + id))["Data"];
            Assert.Equal(new[] { "Precio:45", "Tiempo de entrega:15" }, rows.Select(r => (string)r["PodiumCriteria"]["PodiumCriteriaName"] + ":" + (int)(decimal)r["BiddingPodiumCriteriaWeight"]).OrderBy(x => x));
        }

        [Fact]
        public async Task ATemplatesCriteriaAreListedAndDeleted()
        {
            // The template gets a fresh id chosen here, so its rows are only the ones added below.
            var template = Guid.NewGuid();
            site.Change(db =>
            {
                db.Add(new Indigo.Sinapsis.Core.Domain.IFF.PodiumCriteriaTemplate<Guid> { PodiumCriteriaTemplateID = template, PodiumCriteriaTemplateName = "Equipos" });
                // Take(2) has no ordering, so which two criteria join is not fixed; the test only
                // counts the rows, each at weight 50.
                foreach (var criteria in db.PodiumCriteria.Take(2).ToList())
                    db.Add(new Indigo.Sinapsis.Core.Domain.IFF.TemplatePodiumCriteriaTemplate<Guid> { PodiumCriteriaTemplateID = template, PodiumCriteriaID = criteria.PodiumCriteriaID, TemplatePodiumCriteriaTemplateWeight = 50 });
            });
            // The template page reads its rows from GetListTemplatePodiumCriteriaTemplate with
            // this template's id.
            Assert.Contains("/PodiumCriteriaTemplate/GetListTemplatePodiumCriteriaTemplate?identifier=" + template, await site.CreateClient().GetStringAsync("/PodiumCriteriaTemplate/Templates/" + template));
            var rows = (await site.PostJson("/PodiumCriteriaTemplate/GetListTemplatePodiumCriteriaTemplate?identifier=" + template))["Data"];
            Assert.Equal(2, rows.Count());
            // Deleting one row by its TemplatePodiumCriteriaTemplateID leaves Total 1.
            await site.PostJson("/PodiumCriteriaTemplate/DeleteTemplatePodiumCriteriaTemplate?identifier=" + template, ("TemplatePodiumCriteriaTemplateID", (string)rows[0]["TemplatePodiumCriteriaTemplateID"]));
            Assert.Equal(1, (int)(await site.PostJson("/PodiumCriteriaTemplate/GetListTemplatePodiumCriteriaTemplate?identifier=" + template))["Total"]);
        }
    }
}
