/*
 * Exercises teams, role menus, page object permissions and company feature switches through the
 * admin site's endpoints. SiteFactory seeds rows directly, and ClientAs sends requests under a
 * named role. Most tests first check that a page embeds the URL of its grid's read endpoint, then
 * call that endpoint and the matching update, and finally re-read or re-render the page to see the
 * change. Several tests change the seeded Consulta role or a feature switch in the class's shared
 * site, so those changes stay in place for the tests that run after them.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Indigo.Sinapsis.Core.Domain.Membership;
using Indigo.Sinapsis.Core.Domain.Team;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    /// <summary>Teams, a role's menu entries and page permissions, and the company's feature switches.</summary>
    public class MembershipTests : IClassFixture<SiteFactory>
    {
        private readonly SiteFactory site;

        public MembershipTests(SiteFactory site) { this.site = site; }

        /// <summary>
        /// Single requires exactly one role with that description.
        /// </summary>
        private Guid Role(string name) => site.Db(db => db.Role.Single(r => r.RoleDescription == name).RoleID);

        [Fact]
        public async Task TeamMembersAreListedAddedEditedAndDeleted()
        {
            var team = new Team<Guid> { TeamName = "Compras" };
            site.Change(db => db.Add(team));
            // Any seeded team function will do. It is kept as a string because it is only ever
            // posted as a form value.
            var function = site.Db(db => db.TeamFunction.First().TeamFunctionID.ToString());
            var client = site.CreateClient();
            var page = await client.GetStringAsync("/TeamSystem/IndexTeamMember/" + team.TeamID);
            Assert.Contains("/js/Views/TeamSystem/Team_IndexTeamMember.js?v=", page);
            Assert.Contains("id=\"btnNewMember\"", page);
            Assert.Contains("/TeamSystem/GetListTeamMember?Identifier=" + team.TeamID, await client.GetStringAsync("/TeamSystem/TeamMemberGrid/" + team.TeamID));

            // Form fields carry the Domain. prefix. Add returns the new TeamMemberID, which Update
            // then reuses to rename the member and make them an admin.
            var added = await site.PostJson("/TeamMember/Add", ("Domain.TeamID", team.TeamID.ToString()), ("Domain.TeamMemberName", "Eva"), ("Domain.TeamFunctionID", function), ("Domain.TeamMemberState", "true"));
            await site.PostJson("/TeamMember/Update", ("Domain.TeamMemberID", (string)added["TeamMemberID"]), ("Domain.TeamID", team.TeamID.ToString()),
                ("Domain.TeamMemberName", "Eva Ruiz"), ("Domain.TeamFunctionID", function), ("Domain.TeamMemberAdmin", "true"));
            var members = await site.PostJson("/TeamSystem/GetListTeamMember?Identifier=" + team.TeamID);
            var member = members["Data"].Single();
            Assert.Equal(("Eva Ruiz", true), ((string)member["TeamMemberName"], (bool)member["TeamMemberAdmin"]));
            Assert.NotNull((string)member["TeamFunction"]["TeamFunctionName"]);

            // Deleting by TeamMemberID must leave the team with no members at all.
            await site.PostJson("/TeamSystem/DeleteTeamMember?Identifier=" + team.TeamID, ("TeamMemberID", (string)member["TeamMemberID"]));
            Assert.Equal(0, (int)(await site.PostJson("/TeamSystem/GetListTeamMember?Identifier=" + team.TeamID))["Total"]);
        }

        [Fact]
        public async Task HidingAMenuEntryTakesItOffThatRolesMenu()
        {
            var role = Role("Consulta");
            // The /Category page is fetched only for the menu markup it renders for the Consulta
            // role.
            var client = site.ClientAs("Consulta");
            Assert.Contains("href=\"/Country\"", await client.GetStringAsync("/Category"));
            Assert.Contains("/MembershipSystem/ReadMenu?RoleID=" + role, await site.CreateClient().GetStringAsync("/MembershipSystem/Index/" + role));

            var entries = await site.PostJson("/MembershipSystem/ReadMenu?RoleID=" + role);
            // The /Country entry sits under the "Catálogos" heading.
            var country = entries["Data"].Single(e => (string)e["Menu"]["MenuURL"] == "/Country");
            Assert.Equal("Catálogos", (string)country["Principal"]);
            // UpdateMenu takes a batch of models[i] fields, and here only the visibility of this
            // one entry is sent.
            await site.PostJson("/MembershipSystem/UpdateMenu", ("models[0].MenuRoleID", (string)country["MenuRoleID"]), ("models[0].MenuRoleVisible", "false"));

            var menu = await client.GetStringAsync("/Category");
            // Only the hidden entry disappears, while its sibling /City stays in the menu.
            Assert.DoesNotContain("href=\"/Country\"", menu);
            Assert.Contains("href=\"/City\"", menu);
        }

        [Fact]
        public async Task ObjectPermissionsChangeWhatAPageRenders()
        {
            var role = Role("Consulta");
            var page = site.Db(db => db.DomainEntity.Single(e => e.DomainEntityAlias == "Manufacturer").DomainEntityID);
            // The page embeds the read URL for this role and page, and the query that joins the
            // two IDs is matched in the encoded form the page uses.
            Assert.Contains("/Admin/MembershipSystem/ReadObjects?roleID=" + role + "\\u0026domainEntityID=" + page,
                await site.CreateClient().GetStringAsync("/Admin/MembershipSystem/ObjectDetail?roleID=" + role + "&domainEntityID=" + page));

            var objects = (await site.PostJson("/Admin/MembershipSystem/ReadObjects?roleID=" + role + "&domainEntityID=" + page))["Data"];
            // Looks up the permission row of a named page object. Single requires that the name
            // occurs exactly once in the read result.
            string Id(string name) => (string)objects.Single(o => (string)o["DomainObject"]["DomainObjectName"] == name)["DomainObjectRoleID"];
            var client = site.ClientAs("Consulta");
            // Before the change, Consulta sees the add button rendered as disabled.
            Assert.Contains("id=\"btnadd\" class=\"btn btn-primary\" disabled=\"disabled\"", await client.GetStringAsync("/Manufacturer"));

            // Grid is made hidden and disabled, while btnadd is made visible and enabled, both in
            // one batch.
            await site.PostJson("/Admin/MembershipSystem/UpdateObjects",
                ("models[0].DomainObjectRoleID", Id("Grid")), ("models[0].DomainObjectRoleVisible", "false"), ("models[0].DomainObjectRoleEnable", "false"),
                ("models[1].DomainObjectRoleID", Id("btnadd")), ("models[1].DomainObjectRoleVisible", "true"), ("models[1].DomainObjectRoleEnable", "true"));
            var manufacturers = await client.GetStringAsync("/Manufacturer");
            // With its entry hidden, the grid is no longer set up and the permission notice
            // appears in its place, while the button now carries its handler instead of the
            // disabled attribute.
            Assert.DoesNotContain("kendoGrid(", manufacturers);
            Assert.Contains("no tiene permiso", manufacturers);
            Assert.Contains("id=\"btnadd\" class=\"btn btn-primary\" onclick", manufacturers);
        }

        [Fact]
        public async Task AGridWhoseEntryTheRoleLacksShowsTheNotice()
        {
            // A role with Consulta's entries but those of four grids.
            var grids = new[] { ("Manufacturer", "Grid"), ("PurchaseOrderType", "Grid"), ("SupplierSystem", "GridSupplierPending"), ("BiddingSystem", "gridexcel2") };
            // Builds a "Compras" role that copies every visible object entry of Consulta except
            // the four grids listed above. AsEnumerable moves the filtering into memory so that
            // the tuple Contains check runs in C#.
            site.Change(db =>
            {
                var role = new Role<Guid> { RoleID = Guid.NewGuid(), RoleDescription = "Compras" };
                foreach (var entry in db.DomainObjectRole.Include(r => r.DomainObject).ThenInclude(o => o.DomainEntity).Where(r => r.Role.RoleDescription == "Consulta").AsEnumerable()
                    .Where(r => !grids.Contains((r.DomainObject.DomainEntity.DomainEntityAlias, r.DomainObject.DomainObjectName))).ToList())
                    db.Add(new DomainObjectRole<Guid> { DomainObjectRoleID = Guid.NewGuid(), DomainObjectID = entry.DomainObjectID, Role = role, DomainObjectRoleVisible = true });
            });
            var client = site.ClientAs("Compras");
            var bidding = site.Db(db => db.Bidding.First().BiddingID);
            // Each URL renders one of the four grids whose entry the role lacks, so every page
            // must show the notice. Any existing bidding serves for the import page.
            foreach (var url in new[] { "/Manufacturer", "/PurchaseOrderType", "/SupplierSystem/ApprovalGrid", "/BiddingSystem/ImportProducts/" + bidding })
                Assert.Contains("no tiene permiso", await client.GetStringAsync(url));
        }

        [Fact]
        public async Task FeatureSwitchesAreListedAndUpdated()
        {
            Assert.Contains("GridFeatureConfigurationCompany", await site.CreateClient().GetStringAsync("/FeatureConfigurationCompany/FeatureConfigurationCompany"));
            // Sorted by code, the first switch must be the "Clientes" feature.
            var features = await site.PostJson("/FeatureConfigurationCompany/FeatureConfigurationCompany/GetList", ("sort", "FeatureConfigurationCompanyCode-asc"));
            var first = features["Data"].First();
            Assert.Equal("Clientes", (string)first["FeatureConfiguration"]["FeatureConfigurationName"]);

            // The value is stored and read back as the string "false", not as a boolean.
            await site.PostJson("/FeatureConfigurationCompany/FeatureConfigurationCompany/Update",
                ("FeatureConfigurationCompanyID", (string)first["FeatureConfigurationCompanyID"]), ("FeatureConfigurationCompanyValue", "false"));
            features = await site.PostJson("/FeatureConfigurationCompany/FeatureConfigurationCompany/GetList", ("sort", "FeatureConfigurationCompanyCode-asc"));
            Assert.Equal("false", (string)features["Data"].First()["FeatureConfigurationCompanyValue"]);
        }
    }
}
