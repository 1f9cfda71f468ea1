/*
 * Walks the bidding wizard through its endpoints against the shared site and database. SaveHeader
 * saves a bidding header from the first seeded status, currency, purchase method and payment
 * method, and returns the new BiddingID that every later step posts to. The first test adds a
 * customer, a category, a product, criteria from a template and a supplier, then checks all of
 * them in the database. The others check that only suppliers of the bidding's categories are
 * offered and can be withdrawn, and that a role without permission gets the criteria list
 * disabled.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Indigo.Sinapsis.Core.Domain.IFF;
using Indigo.Sinapsis.Core.Domain.Supplier;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    /// <summary>The bidding-creation wizard (BCIndex) and the reads and writes of its steps.</summary>
    public class WizardTests : IClassFixture<SiteFactory>
    {
        private readonly SiteFactory site;

        public WizardTests(SiteFactory site) { this.site = site; }

        private async Task<Guid> SaveHeader(string code)
        {
            // The status with the lowest BiddingStatusOrder is taken as the starting one; the
            // other IDs are simply the first of their tables.
            var header = site.Db(db => new[] { db.BiddingStatus.OrderBy(s => s.BiddingStatusOrder).First().BiddingStatusID, db.Currency.First().CurrencyID, db.PurchaseMethod.First().PurchaseMethodID, db.PaymentMethod.First().PaymentMethodID });
            var saved = await site.PostJson("/BiddingSystem/SaveBidding", ("BiddingCode", code), ("BiddingName", "Solicitud " + code), ("BiddingStartDate", "2026-12-14"), ("BiddingEndDate", "2027-01-14"),
                ("BiddingStatusID", header[0].ToString()), ("CurrencyID", header[1].ToString()), ("PurchaseMethodID", header[2].ToString()), ("PaymentMethodID", header[3].ToString()));
            return (Guid)saved["BiddingID"];
        }

        [Fact]
        public async Task WalkingAllStepsCreatesACompleteBidding()
        {
            var client = site.CreateClient();
            var page = await client.GetStringAsync("/BiddingSystem/BCIndex");
            Assert.Contains("/assets/demo/default/custom/components/forms/wizard/wizard.js", page);
            // The wizard script must be served as well as referenced.
            Assert.Contains("mWizard", await client.GetStringAsync("/assets/demo/default/custom/components/forms/wizard/wizard.js"));
            var id = await SaveHeader("SC-1");

            page = await client.GetStringAsync("/BiddingSystem/BCIndex/" + id);
            // With a bidding ID the page renders the later steps and all their grids.
            foreach (var step in new[] { "m_wizard_form_step_2", "gridbiddingcustomer", "gridcategory", "gridcreate", "gridpodiumcriteria", "gridsupplierBC" })
                Assert.Contains(step, page);
            var customer = site.Db(db => db.Customer.First().CustomerID);
            var category = site.Db(db => db.SupplierCategory.First().CategoryID);
            await site.PostJson("/BiddingSystem/AddBiddingCustomer/" + id, ("CustomerID", customer.ToString()));
            await site.PostJson("/BiddingSystem/AddBiddingCategory/" + id, ("CategoryID", category.ToString()));

            // Each row of this read carries the BiddingID, and the product under Product, which
            // are posted back below.
            var products = await site.PostJson("/BiddingSystem/ReadCreateProductsBC?identifierBidding=" + id, ("sort", "ProductSKU-asc"), ("page", "1"), ("pageSize", "10"));
            var product = products["Data"][0];
            await site.PostJson("/BiddingSystem/AddBiddingProduct", ("BiddingID", (string)product["BiddingID"]), ("ProductID", (string)product["Product"]["ProductID"]), ("BiddingProductQuantity", "4"), ("ManufacturerRequired", "true"));
            // Adding a product removes it from the offered list, so the total drops by one.
            Assert.Equal((int)products["Total"] - 1, (int)(await site.PostJson("/BiddingSystem/ReadCreateProductsBC?identifierBidding=" + id))["Total"]);

            var template = site.Db(db => db.PodiumCriteriaTemplate.First().PodiumCriteriaTemplateID);
            await site.PostJson("/BiddingSystem/LoadPodiumCriteriaTemplate/" + id, ("PodiumCriteriaTemplateID", template.ToString()));
            // Loading a template copies its criteria into the bidding.
            Assert.NotEqual(0, (int)(await site.PostJson("/BiddingSystem/ReadPodiumCriteria/" + id))["Total"]);

            var supplier = site.Db(db => db.SupplierCategory.First(c => c.CategoryID == category).SupplierID);
            // The supplier is taken from the category just added, so it must be offered as an
            // option.
            Assert.Contains("<option value=\"" + supplier + "\">", await client.GetStringAsync("/BiddingSystem/BCSupplier/" + id));
            await site.PostJson("/BiddingSystem/AddBiddingSupplier/" + id, ("SupplierID", supplier.ToString()));
            var invited = await site.PostJson("/BiddingSystem/ReadSupplierBC?biddingID=" + id + "&isPrivate=False", ("sort", "Supplier.SupplierName-asc"));
            Assert.Equal(supplier, (Guid)invited["Data"].Single()["Supplier"]["SupplierID"]);

            site.Db(db =>
            {
                Assert.Equal("Solicitud SC-1", db.Bidding.Single(b => b.BiddingID == id).BiddingName);
                Assert.Equal(customer, db.BiddingCustomer.Single(c => c.BiddingID == id).CustomerID);
                Assert.Equal(category, db.BiddingCategory.Single(c => c.BiddingID == id).CategoryID);
                Assert.True(db.BiddingProduct.Single(p => p.BiddingID == id).ManufacturerRequired);
                // The bidding gets one criterion for each row of the template.
                Assert.Equal(db.TemplatePodiumCriteriaTemplate.Count(t => t.PodiumCriteriaTemplateID == template), db.BiddingPodiumCriteria.Count(c => c.BiddingID == id));
                Assert.Equal(supplier, db.BiddingSupplier.Single(s => s.BiddingID == id).SupplierID);
                return 0;
            });
        }

        [Fact]
        public async Task TheSuppliersStepOffersOnlyTheCategoriesSuppliersAndWithdrawsAnInvitation()
        {
            var id = await SaveHeader("SC-2");
            var category = new Category<Guid> { CategoryName = "Rayos X" };
            var fit = new Supplier<Guid> { SupplierName = "Imagen Total", SupplierTIN = "901" };
            var other = new Supplier<Guid> { SupplierName = "Limpieza Sur", SupplierTIN = "902" };
            site.Change(db =>
            {
                // The category is inserted through the navigation properties of both links. Only
                // fit is linked to it; other has no category at all.
                db.AddRange(fit, other, new BiddingCategory<Guid> { BiddingID = id, Category = category });
                db.Add(new SupplierCategory<Guid> { SupplierID = fit.SupplierID, Category = category });
            });
            var step = await site.CreateClient().GetStringAsync("/BiddingSystem/BCSupplier/" + id);
            Assert.Contains("Imagen Total", step);
            // The step offers only suppliers of the bidding's categories, so other is absent.
            Assert.DoesNotContain("Limpieza Sur", step);

            await site.PostJson("/BiddingSystem/AddBiddingSupplier/" + id, ("SupplierID", fit.SupplierID.ToString()));
            var row = (await site.PostJson("/BiddingSystem/ReadSupplierBC?biddingID=" + id))["Data"].Single();
            // An invitation is withdrawn by its BiddingSupplierID, not by the supplier's ID.
            await site.PostJson("/BiddingSystem/DeleteSupplierBC/" + id, ("BiddingSupplierID", (string)row["BiddingSupplierID"]));
            Assert.Equal(0, (int)(await site.PostJson("/BiddingSystem/ReadSupplierBC?biddingID=" + id))["Total"]);
        }

        [Fact]
        public async Task TheCriteriaListsCanBeUsedOnlyByARoleThatMayUseThem()
        {
            var id = await SaveHeader("SC-3");
            Assert.Contains("<select id=\"PodiumCriteriaTemplateID\" name=\"PodiumCriteriaTemplateID\" class=\"form-control text-camp\">", await site.CreateClient().GetStringAsync("/BiddingSystem/BCIndex/" + id));
            // The default client renders the template list enabled, while the "Consulta" role gets
            // it disabled.
            Assert.Contains("<select id=\"PodiumCriteriaTemplateID\" name=\"PodiumCriteriaTemplateID\" class=\"form-control text-camp\" disabled=\"disabled\">", await site.ClientAs("Consulta").GetStringAsync("/BiddingSystem/BCIndex/" + id));
        }
    }
}
