/*
 * Tests the screens that attach customers, categories and suppliers to a bidding, and the conflict
 * grid of a mass award. NewBidding() saves a fresh bidding in a named status; each test then adds
 * its own rows, drives the BiddingSystem endpoints with a client, and checks the rendered tab, the
 * JSON read answers (Data rows and Total) or the saved rows. Adding and deleting follow the same
 * round: open the add tab, post the add, read the grid, post the delete with the row id from that
 * read, and expect Total 0.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Indigo.Sinapsis.Core.Domain.Customer;
using Indigo.Sinapsis.Core.Domain.IFF;
using Indigo.Sinapsis.Core.Domain.Supplier;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    /// <summary>A bidding's customers, categories and invited suppliers, and the products in conflict in a mass award.</summary>
    public class BiddingPartiesTests : IClassFixture<SiteFactory>
    {
        private readonly SiteFactory site;

        public BiddingPartiesTests(SiteFactory site) { this.site = site; }

        private Bidding<Guid> NewBidding(string status = "Abierta", bool isPrivate = true)
        {
            // The status is found by name, so Single needs exactly one status with that name
            // (Abierta by default). The code suffix from a new Guid keeps each bidding distinct,
            // and by default the bidding is private.
            var bidding = site.Db(db => new Bidding<Guid>
            {
                BiddingCode = "B-" + Guid.NewGuid().ToString("N")[..6], BiddingName = "Prueba", BiddingStartDate = DateTime.Today, BiddingEndDate = DateTime.Today.AddDays(5), BiddingIsPrivate = isPrivate,
                BiddingStatusID = db.BiddingStatus.Single(s => s.BiddingStatusName == status).BiddingStatusID,
                CurrencyID = db.Currency.First().CurrencyID, PurchaseMethodID = db.PurchaseMethod.First().PurchaseMethodID, PaymentMethodID = db.PaymentMethod.First().PaymentMethodID,
            });
            site.Change(db => db.Add(bidding));
            return bidding;
        }

        [Fact]
        public async Task CustomersAreAddedListedInBothGridsAndDeleted()
        {
            var bidding = NewBidding();
            var customer = new Customer<Guid> { CustomerName = "Clínica Norte" };
            site.Change(db => db.Add(customer));
            // The add tab lists the new customer as an option and points its edit grid at
            // ReadCustomerEdit, with gridID set to this bidding.
            var tab = await site.CreateClient().GetStringAsync("/BiddingSystem/AddCustomer/" + bidding.BiddingID + "/True");
            Assert.Contains("<option value=\"" + customer.CustomerID + "\">", tab);
            Assert.Contains("/BiddingSystem/ReadCustomerEdit?gridID=" + bidding.BiddingID, tab);

            await site.PostJson("/BiddingSystem/AddBiddingCustomer/" + bidding.BiddingID, ("CustomerID", customer.CustomerID.ToString()));
            // The sort value uses the Kendo DataSource request form field-direction. Both read
            // endpoints must show the one new link row under the same BiddingCustomerID.
            var edit = await site.PostJson("/BiddingSystem/ReadCustomerEdit?gridID=" + bidding.BiddingID, ("sort", "Customer.CustomerName-asc"));
            var read = await site.PostJson("/BiddingSystem/ReadCustomer?biddingID=" + bidding.BiddingID);
            Assert.Equal("Clínica Norte", (string)edit["Data"].Single()["Customer"]["CustomerName"]);
            Assert.Equal((string)edit["Data"][0]["BiddingCustomerID"], (string)read["Data"].Single()["BiddingCustomerID"]);

            // The delete takes only the link id read above, after which the count comes back as
            // Total 0.
            await site.PostJson("/BiddingSystem/DeleteCustomerEdit?gridID=" + bidding.BiddingID, ("BiddingCustomerID", (string)read["Data"][0]["BiddingCustomerID"]));
            Assert.Equal(0, (int)(await site.PostJson("/BiddingSystem/ReadCustomer?biddingID=" + bidding.BiddingID))["Total"]);
        }

        [Fact]
        public async Task CategoriesAreAddedListedAndDeleted()
        {
            var bidding = NewBidding();
            var category = new Category<Guid> { CategoryName = "Ortopedia" };
            site.Change(db => db.Add(category));
            // Only the add tab's grid URL is checked here, not the list of categories offered for
            // picking.
            Assert.Contains("/BiddingSystem/ReadCategoryEdit?BiddingID=" + bidding.BiddingID, await site.CreateClient().GetStringAsync("/BiddingSystem/AddCategory/" + bidding.BiddingID + "/True"));

            await site.PostJson("/BiddingSystem/AddBiddingCategory/" + bidding.BiddingID, ("CategoryID", category.CategoryID.ToString()));
            var rows = await site.PostJson("/BiddingSystem/ReadCategoryEdit?BiddingID=" + bidding.BiddingID, ("sort", "Category.CategoryName-asc"));
            Assert.Equal("Ortopedia", (string)rows["Data"].Single()["Category"]["CategoryName"]);
            Assert.Equal(1, (int)(await site.PostJson("/BiddingSystem/ReadCategory?BiddingID=" + bidding.BiddingID))["Total"]);

            // DeleteCategory gets no bidding id, only the BiddingCategoryID taken from the read.
            await site.PostJson("/BiddingSystem/DeleteCategory", ("BiddingCategoryID", (string)rows["Data"][0]["BiddingCategoryID"]));
            Assert.Equal(0, (int)(await site.PostJson("/BiddingSystem/ReadCategoryEdit?BiddingID=" + bidding.BiddingID))["Total"]);
        }

        [Fact]
        public async Task SuppliersOfTheBiddingsCategoriesAreInvitedListedAndDeleted()
        {
            var bidding = NewBidding();
            var category = new Category<Guid> { CategoryName = "Oxígeno" };
            var fit = new Supplier<Guid> { SupplierName = "Gases Médicos", SupplierTIN = "555" };
            var other = new Supplier<Guid> { SupplierName = "Papelería", SupplierTIN = "777" };
            // Only fit is linked to the bidding's category through SupplierCategory. The supplier
            // other shares no category with the bidding, so the add tab must leave it out.
            site.Change(db =>
            {
                db.AddRange(fit, other, new BiddingCategory<Guid> { BiddingID = bidding.BiddingID, Category = category });
                db.Add(new SupplierCategory<Guid> { SupplierID = fit.SupplierID, Category = category });
            });
            var tab = await site.CreateClient().GetStringAsync("/BiddingSystem/AddSupplier/" + bidding.BiddingID + "/True");
            // Razor HTML-encodes é as &#xE9;, so the expected text is encoded the same way. For
            // Papelería the check uses only the ASCII prefix Papeler, which the encoding of í does
            // not touch.
            Assert.Contains(">Gases Médicos<".Replace("é", "&#xE9;"), tab);
            Assert.DoesNotContain("Papeler", tab);
            Assert.Contains("id=\"gridforsupplier\"", tab);

            // After the invitation the supplier grid reads ReadSupplier for this bidding, and its
            // one row is fit, recognised by its TIN 555.
            await site.PostJson("/BiddingSystem/AddBiddingSupplier/" + bidding.BiddingID, ("SupplierID", fit.SupplierID.ToString()));
            Assert.Contains("/BiddingSystem/ReadSupplier?BiddingID=" + bidding.BiddingID, await site.CreateClient().GetStringAsync("/BiddingSystem/GridSupplier/" + bidding.BiddingID));
            var invited = await site.PostJson("/BiddingSystem/ReadSupplier?BiddingID=" + bidding.BiddingID, ("sort", "Supplier.SupplierName-asc"));
            Assert.Equal("555", (string)invited["Data"].Single()["Supplier"]["SupplierTIN"]);

            await site.PostJson("/BiddingSystem/DeleteSupplier?BiddingID=" + bidding.BiddingID, ("BiddingSupplierID", (string)invited["Data"][0]["BiddingSupplierID"]));
            Assert.Equal(0, (int)(await site.PostJson("/BiddingSystem/ReadSupplier?BiddingID=" + bidding.BiddingID))["Total"]);
        }

        [Fact]
        public async Task SuppliersTabOffersDeleteWhileTheBiddingIsOpenOnly()
        {
            // The delete command is written as raw JavaScript, "click":DeleteSupplier with the
            // handler name unquoted. It must be present for an Abierta bidding and absent for an
            // Adjudicada one.
            Assert.Contains("\"click\":DeleteSupplier", await site.CreateClient().GetStringAsync("/BiddingSystem/GridSupplier/" + NewBidding().BiddingID));
            Assert.DoesNotContain("\"click\":DeleteSupplier", await site.CreateClient().GetStringAsync("/BiddingSystem/GridSupplier/" + NewBidding("Adjudicada").BiddingID));
        }

        [Fact]
        public async Task ANewBiddingsTabsAnswerEmpty()
        {
            // With Guid.Empty as the id, the product tab still answers 200 and ReadBidding answers
            // Total 0.
            var tab = await site.CreateClient().GetAsync("/BiddingSystem/GridProductsPrincipal/" + Guid.Empty + "/True");
            Assert.Equal(System.Net.HttpStatusCode.OK, tab.StatusCode);
            Assert.Equal(0, (int)(await site.PostJson("/BiddingSystem/ReadBidding?Identifier=" + Guid.Empty))["Total"]);
        }

        [Fact]
        public async Task ConflictsAreTiedLowestOffersOrProductsHeldByAnotherUser()
        {
            var bidding = NewBidding("Adjudicada");
            var category = new Category<Guid> { CategoryName = "Vendas" };
            // Builds a catalogue product in the shared category with the first ProductType and
            // PackageUnit found; each call runs those two lookups again.
            Indigo.Sinapsis.Core.Domain.Product.Product<Guid> Product(string sku) => new() { ProductSKU = sku, ProductName = "Producto " + sku, Category = category,
                ProductTypeID = site.Db(db => db.ProductType.First().ProductTypeID), PackageUnitID = site.Db(db => db.PackageUnit.First().PackageUnitID) };
            var tied = new BiddingProduct<Guid> { BiddingID = bidding.BiddingID, Product = Product("TIE") };
            var held = new BiddingProduct<Guid> { BiddingID = bidding.BiddingID, Product = Product("HELD") };
            site.Change(db =>
            {
                // TIE gets offers at 5, 5 and 7, so its two lowest tie at 5. HELD gets 3 and 4,
                // which do not tie, but the product is held by otro.usuario. Each offer has its
                // own new supplier named S plus its price, so the two tied suppliers are both
                // called S5.
                foreach (var (line, price) in new[] { (tied, 5m), (tied, 5m), (tied, 7m), (held, 3m), (held, 4m) })
                    db.Add(new BiddingOfferSupplier<Guid> { BiddingProduct = line, Price = price, BiddingSupplier = new BiddingSupplier<Guid> { BiddingID = bidding.BiddingID, Supplier = new Supplier<Guid> { SupplierName = "S" + price } } });
                db.Add(new Concurrence<Guid> { BiddingProduct = held, ConcurrenceDate = DateTime.Now, ConcurrenceUser = new ConcurrenceUser<Guid> { ConcurrenceUserName = "otro.usuario" } });
            });

            // The page writes the flag back as hasLockProducts=True, which is how .NET formats the
            // bool.
            Assert.Contains("hasLockProducts=True", await site.CreateClient().GetStringAsync("/BiddingSystem/GridConflictsAwardMassive?hasLockProducts=true"));
            // With false the grid lists ties only: the two offers at 5, without the 7 or the
            // untied HELD offers. With true it lists the rows of held products.
            var ties = await site.PostJson("/BiddingSystem/ReadGridConflictsAwardMassive?hasLockProducts=false");
            Assert.Equal(new[] { "TIE", "TIE" }, ties["Data"].Select(o => (string)o["BiddingProduct"]["Product"]["ProductSKU"]));
            var locks = await site.PostJson("/BiddingSystem/ReadGridConflictsAwardMassive?hasLockProducts=true");
            Assert.All(locks["Data"], o => Assert.Equal("HELD", (string)o["BiddingProduct"]["Product"]["ProductSKU"]));
        }
    }
}
