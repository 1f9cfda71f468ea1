/*
 * Exercises the Category catalogue in four ways. It checks the page and menu for the administrator
 * and for a role whose grid is hidden, and GetList paging, sorting and filtering. It also checks
 * Delete of an unused row against one still referenced, and adding and updating through the form.
 * Insert writes rows straight through the fixture and returns the ID, so names and weights are
 * exact.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Indigo.Sinapsis.Core.Domain.IFF;
using Indigo.Sinapsis.Core.Domain.Membership;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    public class CategoryTests : IClassFixture<SiteFactory>
    {
        private readonly SiteFactory site;

        public CategoryTests(SiteFactory site) => this.site = site;

        private Guid Insert(string name, decimal weight)
        {
            var category = new Category<Guid> { CategoryName = name, CategoryWeight = weight };
            site.Change(db => db.Add(category));
            return category.CategoryID;
        }

        [Fact]
        public async Task PageShowsGridAndMenuForAdministratorAndMessageWhereGridIsHidden()
        {
            var page = await site.CreateClient().GetStringAsync("/Category");
            Assert.Contains("jQuery(\"#Grid\").kendoGrid(", page);
            Assert.Contains("\"url\":\"/Category/GetList\"", page);
            Assert.Contains("href=\"/Category\"", page);
            Assert.Contains("id=\"btnadd\"", page);

            // Creates the role Invitado with one permission entry per existing entry. Every entry
            // is visible except those for the object named Grid.
            site.Change(db =>
            {
                var role = new Role<Guid> { RoleDescription = "Invitado" };
                db.Add(role);
                foreach (var entry in db.DomainObjectRole.Include(r => r.DomainObject).ToList())
                    db.Add(new DomainObjectRole<Guid> { DomainObjectID = entry.DomainObjectID, Role = role, DomainObjectRoleVisible = entry.DomainObject.DomainObjectName != "Grid" });
            });
            // With the grid hidden, the page shows a no-permission message instead, and the menu
            // link to /Category disappears too.
            page = await site.ClientAs("Invitado").GetStringAsync("/Category");
            Assert.DoesNotContain("kendoGrid(", page);
            Assert.Contains("no tiene permiso", page);
            Assert.DoesNotContain("href=\"/Category\"", page);
        }

        [Fact]
        public async Task GetListPagesSortsAndFilters()
        {
            Insert("Alfa", 10);
            Insert("Beta", 20);
            Insert("Gama", 30);
            // Total is 3 while pageSize is 2, because Total counts all filtered rows before
            // paging. Page 1, sorted by name descending, holds Gama and Beta.
            var result = await site.PostJson("/Category/GetList", ("sort", "CategoryName-desc"), ("page", "1"), ("pageSize", "2"), ("filter", "CategoryName~contains~'a'~and~CategoryWeight~gte~10"));
            Assert.Equal(3, (int)result["Total"]);
            Assert.Equal(new[] { "Gama", "Beta" }, result["Data"].Select(r => (string)r["CategoryName"]));

            // An empty sort is accepted. A weight of at least 20 plus a name starting with 'g'
            // leaves Gama alone.
            result = await site.PostJson("/Category/GetList", ("sort", ""), ("filter", "CategoryWeight~gte~20~and~CategoryName~startswith~'g'"));
            Assert.Equal("Gama", (string)result["Data"].Single()["CategoryName"]);
        }

        [Fact]
        public async Task DeleteRemovesAnUnusedRowAndRefusesOneInUse()
        {
            var id = Insert("Borrar", 1);
            var result = await site.PostJson("/Category/Delete", ("CategoryID", id.ToString()), ("CategoryName", "Borrar"), ("CategoryWeight", "1"));
            // A null Errors token means the delete went through.
            Assert.Equal(JTokenType.Null, result["Errors"].Type);
            Assert.False(site.Db(db => db.Category.Any(c => c.CategoryID == id)));

            // MED-001 is a seeded product. Its category is also linked to a supplier, so the
            // delete returns the in-use message and every row stays in place.
            var used = site.Db(db => db.Product.First(p => p.ProductSKU == "MED-001").CategoryID);
            result = await site.PostJson("/Category/Delete", ("CategoryID", used.ToString()));
            Assert.Contains("El registro está en uso y no puede eliminarse.", result["Errors"].ToString());
            Assert.True(site.Db(db => db.Category.Any(c => c.CategoryID == used) && db.Product.Any(p => p.CategoryID == used) && db.SupplierCategory.Any(c => c.CategoryID == used)));
        }

        [Fact]
        public async Task FormAddsARowAndUpdatesItsName()
        {
            // The weight is posted as the text "2.5" and is expected to bind back to 2.5m.
            await site.PostJson("/Category/Add", ("Domain.CategoryID", Guid.Empty.ToString()), ("Domain.CategoryName", "Nueva"), ("Domain.CategoryWeight", "2.5"));
            var added = site.Db(db => db.Category.Single(c => c.CategoryName == "Nueva"));
            Assert.Equal(2.5m, added.CategoryWeight);

            var form = await site.CreateClient().GetStringAsync("/Category/Form/" + added.CategoryID);
            Assert.Contains("id=\"btnupdate\"", form);
            Assert.Contains("value=\"Nueva\"", form);

            // Update posts the same Domain.* fields, with the existing ID, to rename the row.
            await site.PostJson("/Category/Update", ("Domain.CategoryID", added.CategoryID.ToString()), ("Domain.CategoryName", "Renombrada"), ("Domain.CategoryWeight", "2.5"));
            Assert.Equal("Renombrada", site.Db(db => db.Category.Find(added.CategoryID)).CategoryName);
        }
    }
}
