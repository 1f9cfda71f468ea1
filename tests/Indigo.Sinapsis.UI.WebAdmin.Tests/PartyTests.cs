/*
 * Covers supplier, customer and company-address screens of the admin site. NewSupplier inserts a
 * supplier directly, and the tests then render its page and tabs, read and delete its child rows,
 * approve it for the company, or add, edit, list and delete customer addresses and contacts
 * through the form endpoints. Read endpoints are checked both for the joined names each row
 * carries and for returning only the rows of the owner that was asked for.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Indigo.Sinapsis.Core.Domain.Company;
using Indigo.Sinapsis.Core.Domain.Customer;
using Indigo.Sinapsis.Core.Domain.IFF;
using Indigo.Sinapsis.Core.Domain.Supplier;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    /// <summary>Suppliers (their page, tabs, lists and approval), customers' addresses and contacts, and the company's addresses.</summary>
    public class PartyTests : IClassFixture<SiteFactory>
    {
        private readonly SiteFactory site;

        public PartyTests(SiteFactory site) { this.site = site; }

        private Supplier<Guid> NewSupplier(string name)
        {
            // The TIN is built from the name, so suppliers with different names get different
            // TINs. The evaluation of 64.5 is what the supplier page is later expected to show.
            var supplier = new Supplier<Guid> { SupplierName = name, SupplierTIN = "99-" + name, SupplierEvaluation = 64.5m };
            site.Change(db => db.Add(supplier));
            return supplier;
        }

        [Fact]
        public async Task SupplierPageAndEachTabShowTheSupplier()
        {
            var supplier = NewSupplier("Insumos Norte");
            var id = supplier.SupplierID;
            // A document row is attached so that the file manager tab has a file name to list.
            site.Change(db => db.Add(new SupplierDocument<Guid> { SupplierID = id, Document = new Document<Guid> { DocumentName = "Fianza" }, SupplierDocumentFileName = "fianza.pdf" }));
            var client = site.CreateClient();

            var page = await client.GetStringAsync("/SupplierSystem/Index/" + id);
            Assert.Contains("64.5", page);
            // The first tab of the tab strip must load the supplier's own tab, with the trailing
            // True flag.
            Assert.Contains("\"contentUrls\":[\"/SupplierSystem/Supplier/" + id + "/True\"", page);
            Assert.Contains("Insumos Norte", await client.GetStringAsync("/SupplierSystem/Supplier/" + id + "/True"));
            Assert.Contains("/SupplierSystem/ReadCategory?SupplierID=" + id, await client.GetStringAsync("/SupplierSystem/SupplierCategory/" + id + "/True"));
            Assert.Contains("/SupplierSystem/GetList?Guid=" + id, await client.GetStringAsync("/SupplierSystem/IndexContacts/" + id + "/True"));
            var addresses = await client.GetStringAsync("/SupplierSystem/IndexAddress/" + id + "/True");
            Assert.Contains("/SupplierSystem/GetListAddress?supplierID=" + id, addresses);
            Assert.Contains("\"PostalCode\",\"title\":\"Codigo postal\",\"filterable\":{\"cell\":{\"operator\":\"contains\"", addresses);
            Assert.Contains("/SupplierSystem/GetListCertification?SupplierID=" + id, await client.GetStringAsync("/SupplierSystem/IndexCertification/" + id + "/True"));
            Assert.Contains("fianza.pdf", await client.GetStringAsync("/FileManager/GetFiles/" + id + "/True"));
            // The same contacts tab with the trailing flag set to False shows the permission
            // notice instead of the grid.
            Assert.Contains("no tiene permiso", await client.GetStringAsync("/SupplierSystem/IndexContacts/" + id + "/False"));
        }

        [Fact]
        public async Task SupplierListsReadOnlyTheSuppliersRowsAndDeleteThem()
        {
            var supplier = NewSupplier("Lab Central").SupplierID;
            var other = NewSupplier("Otro").SupplierID;
            // Each lookup object is created once and shared by both suppliers' child rows.
            var purpose = new Purpose<Guid> { PurposeName = "Entrega" };
            var contactType = new ContactType<Guid> { ContactTypeName = "Teléfono" };
            var certification = new Certification<Guid> { CertificationName = "ISO 9001" };
            var category = new Category<Guid> { CategoryName = "Reactivos" };
            site.Change(db =>
            {
                foreach (var owner in new[] { supplier, other })
                {
                    db.Add(new SupplierCertification<Guid> { SupplierID = owner, Certification = certification, SupplierCertificationValidity = new DateTime(2027, 1, 1) });
                    db.Add(new SupplierAddress<Guid> { SupplierID = owner, SupplierAddressDescription = "Planta", Purpose = purpose });
                    db.Add(new SupplierCategory<Guid> { SupplierID = owner, Category = category });
                    db.Add(new SupplierContact<Guid> { SupplierID = owner, SupplierContactAdress = "ventas@lab.example", ContactType = contactType });
                }
            });
            // Each tuple holds the read path up to its owner parameter, whose name and case differ
            // per endpoint, then the delete action, the key field, and the joined navigation that
            // each row must carry.
            var lists = new[]
            {
                ("GetListCertification?SupplierID=", "DeleteCertification", "SupplierCertificationID", "Certification"),
                ("GetListAddress?supplierID=", "DeleteAddress", "SupplierAddressID", "Purpose"),
                ("ReadCategory?SupplierID=", "DeleteCategory", "SupplierCategoryID", "Category"),
                ("GetList?Guid=", "DeleteContact", "SupplierContactID", "ContactType"),
            };
            foreach (var (read, delete, key, joined) in lists)
            {
                // An empty sort value must be accepted by the read endpoint.
                var rows = await site.PostJson("/SupplierSystem/" + read + supplier, ("sort", ""));
                var row = rows["Data"].Single();
                // The joined object must be present and have at least one property.
                Assert.NotNull(row[joined].First);
                await site.PostJson("/SupplierSystem/" + delete, (key, (string)row[key]));
                // After the delete this supplier has no rows left, while the other supplier still
                // has its one row. This shows both that delete removes a single row and that the
                // read filters by owner.
                Assert.Equal(0, (int)(await site.PostJson("/SupplierSystem/" + read + supplier))["Total"]);
                Assert.Equal(1, (int)(await site.PostJson("/SupplierSystem/" + read + other))["Total"]);
            }
        }

        [Fact]
        public async Task ApprovingASupplierTakesItOffThePendingList()
        {
            var supplier = NewSupplier("Nuevo Proveedor");
            var company = site.Db(db => db.Company.First().CompanyID);
            // A company-supplier link that has not been approved is what puts the supplier on the
            // pending list.
            var pending = new CompanySupplier<Guid> { CompanyID = company, SupplierID = supplier.SupplierID };
            site.Change(db => db.Add(pending));
            var client = site.CreateClient();

            Assert.Contains("companyid=" + company, await client.GetStringAsync("/SupplierSystem/ApprovalGrid"));
            var list = await site.PostJson("/SupplierSystem/GetListCompanySupplierPendding?companyid=" + company, ("sort", "Supplier.SupplierName-asc"));
            Assert.Contains("Nuevo Proveedor", list["Data"].Select(r => (string)r["Supplier"]["SupplierName"]));
            // A GET of SupplierApprove renders the button that calls approveSupplier, and a POST
            // to the same path carries out the approval.
            Assert.Contains("approveSupplier('" + supplier.SupplierID + "')", await client.GetStringAsync("/SupplierSystem/SupplierApprove/" + supplier.SupplierID));

            await site.PostJson("/SupplierSystem/SupplierApprove/" + supplier.SupplierID);
            list = await site.PostJson("/SupplierSystem/GetListCompanySupplierPendding?companyid=" + company);
            Assert.DoesNotContain("Nuevo Proveedor", list["Data"].Select(r => (string)r["Supplier"]["SupplierName"]));
        }

        [Fact]
        public async Task CustomerAddressAndContactAreAddedEditedListedAndDeleted()
        {
            var customer = new Customer<Guid> { CustomerName = "Clínica Sur" };
            var purpose = new Purpose<Guid> { PurposeName = "Facturación" };
            var contactType = new ContactType<Guid> { ContactTypeName = "Correo" };
            // IDs are read after the insert and then posted as form values.
            site.Change(db => db.AddRange(customer, purpose, contactType));
            var id = customer.CustomerID.ToString();

            var page = await site.CreateClient().GetStringAsync("/Customer/Index/" + id);
            Assert.Contains("id=\"GridCustomerAddress\"", page);
            // The customer page's postal code column has a width of 150, unlike the one on the
            // supplier address tab.
            Assert.Contains("\"PostalCode\",\"title\":\"Codigo postal\",\"width\":150,\"filterable\":{\"cell\":{\"operator\":\"contains\"", page);
            Assert.Contains("<option value=\"" + purpose.PurposeID + "\"", page);

            // Add returns the new CustomerAddressID, which Update uses to change the description.
            var address = await site.PostJson("/CustomerAddress/Add", ("Domain.CustomerID", id), ("Domain.CustomerAddressDescription", "Caja"), ("Domain.PurposeID", purpose.PurposeID.ToString()));
            await site.PostJson("/CustomerAddress/Update", ("Domain.CustomerAddressID", (string)address["CustomerAddressID"]), ("Domain.CustomerID", id),
                ("Domain.CustomerAddressDescription", "Caja 2"), ("Domain.PurposeID", purpose.PurposeID.ToString()));
            var addresses = await site.PostJson("/Customer/GetListAddress?entityId=" + id);
            // Single shows that Update changed the existing row rather than adding a second one.
            Assert.Equal(("Caja 2", "Facturación"), ((string)addresses["Data"].Single()["CustomerAddressDescription"], (string)addresses["Data"][0]["Purpose"]["PurposeName"]));

            var contact = await site.PostJson("/CustomerContact/Add", ("Domain.CustomerID", id), ("Domain.CustomerContactAdress", "caja@sur.example"), ("Domain.ContactTypeID", contactType.ContactTypeID.ToString()));
            Assert.Equal("Correo", (string)(await site.PostJson("/Customer/GetList?Identifier=" + id))["Data"].Single()["ContactType"]["ContactTypeName"]);
            // Deleting by CustomerContactID must empty the customer's contact list.
            await site.PostJson("/Customer/DeleteContact", ("CustomerContactID", (string)contact["CustomerContactID"]));
            Assert.Equal(0, (int)(await site.PostJson("/Customer/GetList?Identifier=" + id))["Total"]);
        }

        [Fact]
        public async Task CompanyAddressTakesTheCityChosenInThePicker()
        {
            var city = site.Db(db => db.City.First());
            // The city is posted under the picker's field name City, not as a Domain field, and
            // must still become the address's city.
            await site.PostJson("/CompanyAddress/Add", ("Domain.CompanyAddressDescription", "Bodega"), ("Domain.AddressNumber", "Km 14"), ("City", city.CityID.ToString()));
            var list = await site.PostJson("/CompanyAddress/GetList", ("filter", "CompanyAddressDescription~eq~'Bodega'"));
            Assert.Equal(city.CityName, (string)list["Data"].Single()["City"]["CityName"]);
            // The edit form must show the saved CityID in its lblCityID label.
            Assert.Contains("id=\"lblCityID\">" + city.CityID, await site.CreateClient().GetStringAsync("/CompanyAddress/Form/" + list["Data"][0]["CompanyAddressID"]));
        }
    }
}
