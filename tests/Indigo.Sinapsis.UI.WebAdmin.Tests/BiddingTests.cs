/*
 * Drives the bidding pages of the web admin end to end through HTTP clients from the shared
 * SiteFactory fixture. Each test seeds rows with NewCategory and NewBidding, then reads pages or
 * posts forms and checks the rendered HTML, the JSON replies, the stored rows and the mail files.
 * xUnit gives every test in the class one fixture instance, so rows written by one test can be
 * seen by the others. For that reason assertions count from the database, filter on codes unique
 * to one test, or use lower bounds.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Indigo.Sinapsis.Core.Domain.IFF;
using Indigo.Sinapsis.Core.Domain.Supplier;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    /// <summary>The dashboard, the biddings' list and the bidding page with its header form and buttons.</summary>
    public class BiddingTests : IClassFixture<SiteFactory>
    {
        /// <summary>
        /// The single fixture instance that xUnit passes to every test in this class.
        /// </summary>
        private readonly SiteFactory site;

        public BiddingTests(SiteFactory site) { this.site = site; }

        /// <summary>
        /// Stores a category and returns the tracked object, so callers can read its CategoryID for
        /// links and URLs.
        /// </summary>
        private Category<Guid> NewCategory(string name)
        {
            var category = new Category<Guid> { CategoryName = name };
            site.Change(db => db.Add(category));
            return category;
        }

        /// <summary>
        /// Builds a bidding that runs from today for ten days, with the named status ("Abierta"
        /// when none is given) and the first currency, purchase method and payment method. The
        /// object is built inside site.Db because those IDs are looked up there. Single throws
        /// unless exactly one status has that name.
        /// </summary>
        private Bidding<Guid> NewBidding(string code, string status = "Abierta", Category<Guid> category = null)
        {
            var bidding = site.Db(db => new Bidding<Guid>
            {
                BiddingCode = code, BiddingName = "Licitación " + code, BiddingStartDate = DateTime.Today, BiddingEndDate = DateTime.Today.AddDays(10),
                BiddingStatusID = db.BiddingStatus.Single(s => s.BiddingStatusName == status).BiddingStatusID,
                CurrencyID = db.Currency.First().CurrencyID, PurchaseMethodID = db.PurchaseMethod.First().PurchaseMethodID, PaymentMethodID = db.PaymentMethod.First().PaymentMethodID,
            });
            site.Change(db =>
            {
                db.Add(bidding);
                // The category link is added after the bidding, in the same change, so
                // bidding.BiddingID is already set when it is read.
                if (category != null) db.Add(new BiddingCategory<Guid> { BiddingID = bidding.BiddingID, CategoryID = category.CategoryID });
            });
            return bidding;
        }

        [Fact]
        public async Task DashboardCountsAndChartsComeFromTheBiddings()
        {
            var drugs = NewCategory("Antibióticos");
            NewBidding("D-1", "Finalizada", drugs);
            NewBidding("D-2", category: drugs);
            NewBidding("D-3", "Adjudicada");
            var client = site.CreateClient();

            // The expected number is counted from the database (open plus in-evaluation biddings)
            // because other tests add biddings too. The regex takes the first number standing
            // alone inside a tag after the heading.
            var open = site.Db(db => db.Bidding.Count(b => b.BiddingStatus.BiddingStatusName == "Abierta" || b.BiddingStatus.BiddingStatusName == "En evaluación"));
            Assert.Matches(@"Ofertas Realizadas[\s\S]*?>\s*" + open + @"\s*<", await client.GetStringAsync("/"));
            // D-1 and D-2 both belong to Antibióticos, yet the expected value is 1, so the
            // finished D-1 is left out of this chart.
            var byCategory = Newtonsoft.Json.Linq.JArray.Parse(await client.GetStringAsync("/DashBoard/BiddingByCategories"));
            Assert.Equal(1, (int)byCategory.Single(p => (string)p["DashboardProperty"] == "Antibióticos")["DashboardValue"]);
            var byState = Newtonsoft.Json.Linq.JArray.Parse(await client.GetStringAsync("/DashBoard/BiddingByState"));
            // The check is a lower bound because D-3 and awarded biddings from other tests all
            // count here.
            Assert.True((int)byState.Single(p => (string)p["DashboardProperty"] == "Adjudicada")["DashboardValue"] >= 1);

            site.Change(db =>
            {
                // Adds 4, 3 and 2 orders for three suppliers. Supplier.Local finds a supplier
                // already added in this same change, so each name gets one supplier row rather
                // than one per order.
                foreach (var (name, orders) in new[] { ("Top A", 4), ("Top B", 3), ("Top C", 2) })
                    for (var i = 0; i < orders; i++)
                        db.Add(new Indigo.Sinapsis.Core.Domain.PurchaseOrder.PurchaseOrder<Guid> { PurchaseOrderCode = name + i, ContractID = db.Contract.First().ContractID,
                            Supplier = db.Supplier.Local.FirstOrDefault(s => s.SupplierName == name) ?? new Supplier<Guid> { SupplierName = name }, PurchaseOrderStatusID = db.PurchaseOrderStatus.First().PurchaseOrderStatusID });
            });
            var bySupplier = Newtonsoft.Json.Linq.JArray.Parse(await client.GetStringAsync("/DashBoard/PurchaseOrderBySupplier"));
            // Comparing the whole sequence requires exactly these three names, ordered from the
            // most orders (4) to the fewest (2).
            Assert.Equal(new[] { "Top A", "Top B", "Top C" }, bySupplier.Select(p => (string)p["DashboardProperty"]));
        }

        [Fact]
        public async Task TheListFiltersByStatusAndCategory()
        {
            var gauze = NewCategory("Gasas");
            var inCategory = NewBidding("L-1", category: gauze);
            NewBidding("L-2");
            var awarded = NewBidding("L-3", "Adjudicada", NewCategory("Suturas"));
            // The page is opened with the awarded status preselected, and its grid's read URL must
            // carry that status along.
            var page = await site.CreateClient().GetStringAsync("/BiddingSystem/Biddings?BiddingStatusID=" + awarded.BiddingStatusID);
            Assert.Contains("ReadViewBidding?BiddingStatusID=" + awarded.BiddingStatusID, page);
            // The grid's initial sort is by code ascending, then by the status order.
            Assert.Contains("\"sort\":[{\"field\":\"BiddingCode\",\"dir\":\"asc\"},{\"field\":\"BiddingStatus.BiddingStatusOrder\"", page);
            // A bidding without a comment still draws its row, and the end date is filtered from the picked day on.
            Assert.Contains("(BiddingComment || \\u0027\\u0027).substring", page);
            Assert.Contains("\"filterable\":{\"cell\":{\"operator\":\"gte\"", page);

            // Guid.Empty as the status still returns the open L-1. An empty status therefore
            // filters nothing here, and the Gasas category alone picks the row.
            var list = await site.PostJson("/BiddingSystem/ReadViewBidding?BiddingStatusID=" + Guid.Empty + "&CategoryID=" + gauze.CategoryID);
            Assert.Equal(inCategory.BiddingID.ToString(), (string)list["Data"].Single()["BiddingID"]);
            // This is the reverse case. The code-prefix filter keeps out the other awarded
            // biddings (C-1, D-3, P-2), leaving only L-3.
            list = await site.PostJson("/BiddingSystem/ReadViewBidding?BiddingStatusID=" + awarded.BiddingStatusID + "&CategoryID=" + Guid.Empty, ("filter", "BiddingCode~startswith~'L-'"));
            Assert.Equal("L-3", (string)list["Data"].Single()["BiddingCode"]);
        }

        [Fact]
        public async Task PageIsEditableForTheAdministratorAndNotForARoleThatMayNotEdit()
        {
            var bidding = NewBidding("P-1");
            var page = await site.CreateClient().GetStringAsync("/BiddingSystem/Index/" + bidding.BiddingID);
            Assert.Contains("id=\"btnAddBidding\"", page);
            // For the administrator, the products tab loads from a URL that ends in /True.
            Assert.Contains("\"contentUrls\":[\"/BiddingSystem/GridProductsPrincipal/" + bidding.BiddingID + "/True\"", page);
            Assert.Contains("<select id=\"CurrencyID\" name=\"CurrencyID\" class=\"form-control text-camp\">", page);

            // A client in the Consulta role gets the same page, but with the currency select
            // disabled and the add button created with enable false.
            page = await site.ClientAs("Consulta").GetStringAsync("/BiddingSystem/Index/" + bidding.BiddingID);
            Assert.Contains("<select id=\"CurrencyID\" name=\"CurrencyID\" class=\"form-control text-camp\" disabled=\"disabled\">", page);
            Assert.Matches("btnAddBidding\"\\)\\.kendoButton\\(\\{\"enable\":false", page);

            // An awarded bidding also renders the contract button.
            var awarded = NewBidding("P-2", "Adjudicada");
            page = await site.CreateClient().GetStringAsync("/BiddingSystem/Index/" + awarded.BiddingID);
            Assert.Contains("id=\"btncontract\"", page);
            Assert.Contains("P-2", page);
        }

        [Fact]
        public async Task SaveCreatesWithTheCodeOrTheAutomaticOneAndUpdates()
        {
            // Fields builds the SaveBidding form from the first seeded status, currency and
            // methods. The ID field decides between a create (Guid.Empty) and an update.
            var status = site.Db(db => db.BiddingStatus.First().BiddingStatusID.ToString());
            (string, string)[] Fields(string id, string code, string name) => new[]
            {
                ("BiddingID", id), ("BiddingCode", code), ("BiddingName", name), ("BiddingStartDate", "2027-02-01T08:00:00"), ("BiddingEndDate", "2027-03-01T08:00:00"),
                ("BiddingStatusID", status), ("CurrencyID", site.Db(db => db.Currency.First().CurrencyID.ToString())),
                ("PurchaseMethodID", site.Db(db => db.PurchaseMethod.First().PurchaseMethodID.ToString())), ("PaymentMethodID", site.Db(db => db.PaymentMethod.First().PaymentMethodID.ToString())),
                ("BiddingIsPrivate", "true"),
            };
            // The create reply carries the new BiddingID, which the next post sends back to update
            // the same row under a longer name.
            var saved = await site.PostJson("/BiddingSystem/SaveBidding", Fields(Guid.Empty.ToString(), "S-1", "Reactivos"));
            await site.PostJson("/BiddingSystem/SaveBidding", Fields((string)saved["BiddingID"], "S-1", "Reactivos de laboratorio"));
            var stored = site.Db(db => db.Bidding.Single(b => b.BiddingCode == "S-1"));
            // One tuple checks that the updated row kept the new name, the private flag and the
            // end date 2027-03-01 08:00.
            Assert.Equal(("Reactivos de laboratorio", true, new DateTime(2027, 3, 1, 8, 0, 0)), (stored.BiddingName, stored.BiddingIsPrivate, stored.BiddingEndDate));

            // A second create reuses the code S-1. It is posted through a plain client so the raw
            // status code can be checked for 400.
            var repeated = await site.CreateClient().PostAsync("/BiddingSystem/SaveBidding", new System.Net.Http.FormUrlEncodedContent(Fields(Guid.Empty.ToString(), "S-1", "Otra").ToDictionary(f => f.Item1, f => f.Item2)));
            Assert.Equal(System.Net.HttpStatusCode.BadRequest, repeated.StatusCode);

            // With the company's automatic-code setting on, an empty code is accepted and replaced
            // by one starting with "LIC-", the current year and a dash.
            site.Change(db => db.FeatureConfigurationCompany.Single(f => f.FeatureConfiguration.FeatureConfigurationName == "Código automático").FeatureConfigurationCompanyValue = "true");
            var automatic = await site.PostJson("/BiddingSystem/SaveBidding", Fields(Guid.Empty.ToString(), "", "Automática"));
            Assert.StartsWith("LIC-" + DateTime.Today.Year + "-", (string)automatic["BiddingCode"]);
            // The setting is switched back so that later tests in the shared fixture save with
            // their own codes again.
            site.Change(db => db.FeatureConfigurationCompany.Single(f => f.FeatureConfiguration.FeatureConfigurationName == "Código automático").FeatureConfigurationCompanyValue = "false");
        }

        [Fact]
        public async Task ExportMailsTheFileAndGenerateContractAndFinishWorkOnTheAwardedBidding()
        {
            var bidding = NewBidding("C-1", "Adjudicada");
            var supplier = new Supplier<Guid> { SupplierName = "Proveedora Uno", SupplierEmail = "uno@proveedora.example" };
            var product = new Indigo.Sinapsis.Core.Domain.Product.Product<Guid> { ProductSKU = "P-100", ProductName = "Jeringa", Category = new Category<Guid> { CategoryName = "Descartables" },
                ProductType = new ProductType<Guid> { ProductTypeName = "Insumo" }, PackageUnit = new PackageUnit<Guid> { PackageUnitName = "Caja" } };
            // Seeds one awarded offer: a 50-unit line of a new product at price 2.5, from a new
            // supplier, marked with the award option whose order is 1.
            site.Change(db =>
            {
                var line = new BiddingProduct<Guid> { BiddingID = bidding.BiddingID, Product = product, BiddingProductQuantity = 50 };
                db.Add(new BiddingOfferSupplier<Guid>
                {
                    BiddingSupplier = new BiddingSupplier<Guid> { BiddingID = bidding.BiddingID, Supplier = supplier }, BiddingProduct = line,
                    Price = 2.5m, Quantity = 50, AwardedOptionID = db.AwardedOption.Single(o => o.AwardedOptionOrder == 1).AwardedOptionID,
                });
            });

            // Exporting leaves a mail file in the fixture's mail folder whose text names C-1.xlsx.
            // Single requires exactly one such mail.
            await site.PostJson("/BiddingSystem/ExportBidding/" + bidding.BiddingID);
            var mail = Directory.GetFiles(site.MailFolder).Select(File.ReadAllText).Single(m => m.Contains("C-1.xlsx"));
            Assert.Contains("To: compras@localhost", mail);

            // A GET on GenerateContract returns the date form. Finishing the bidding before any
            // contract exists is refused with 400.
            Assert.Contains("ContractStartDate", await site.CreateClient().GetStringAsync("/BiddingSystem/GenerateContract/" + bidding.BiddingID));
            var finishTooSoon = await site.CreateClient().PostAsync("/BiddingSystem/FinishBidding/" + bidding.BiddingID, null);
            Assert.Equal(System.Net.HttpStatusCode.BadRequest, finishTooSoon.StatusCode);

            // Posting the dates makes one contract, for the one awarded supplier, at its offered
            // price of 2.5, and mails that supplier.
            var generated = await site.PostJson("/BiddingSystem/GenerateContract/" + bidding.BiddingID, ("ContractStartDate", "2027-01-01"), ("ContractEndDate", "2027-12-31"));
            Assert.Equal(1, (int)generated["Generated"]);
            var contract = site.Db(db => db.Contract.Single(c => c.BiddingID == bidding.BiddingID));
            Assert.Equal((supplier.SupplierID, 2.5m), (contract.SupplierID, site.Db(db => db.ContractProduct.Single(p => p.ContractID == contract.ContractID).Price)));
            Assert.Contains(Directory.GetFiles(site.MailFolder).Select(File.ReadAllText), m => m.Contains("To: uno@proveedora.example"));

            // A second supplier gets an awarded offer on a new line for the same product.
            site.Change(db => db.Add(new BiddingOfferSupplier<Guid>
            {
                BiddingSupplier = new BiddingSupplier<Guid> { BiddingID = bidding.BiddingID, Supplier = new Supplier<Guid> { SupplierName = "Proveedora Dos", SupplierEmail = "dos@proveedora.example" } },
                BiddingProduct = new BiddingProduct<Guid> { BiddingID = bidding.BiddingID, ProductID = product.ProductID }, Price = 3, Quantity = 10,
                AwardedOptionID = db.AwardedOption.Single(o => o.AwardedOptionOrder == 1).AwardedOptionID,
            }));
            await site.PostJson("/BiddingSystem/GenerateContract/" + bidding.BiddingID, ("ContractStartDate", "2027-01-01"), ("ContractEndDate", "2027-12-31"));
            // Generating again leaves exactly two contracts, so the first one is not duplicated.
            // The codes follow the pattern bidding code, dash, two-digit number: C-1-01, C-1-02.
            Assert.Equal(new[] { "C-1-01", "C-1-02" }, site.Db(db => db.Contract.Where(c => c.BiddingID == bidding.BiddingID).Select(c => c.ContractCode).OrderBy(c => c).ToList()));

            // Once contracts exist, finishing succeeds and moves the bidding to a status flagged
            // as closed.
            await site.PostJson("/BiddingSystem/FinishBidding/" + bidding.BiddingID);
            Assert.True(site.Db(db => db.Bidding.Where(b => b.BiddingID == bidding.BiddingID).Select(b => b.BiddingStatus.BiddingStatusClosed).Single()));
        }
    }
}
