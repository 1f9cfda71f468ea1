/*
 * Checks the catalogue pages that follow one controller pattern. Each URL renders a Kendo grid
 * with an add button and accepts Add, GetList and Delete posts. Their field names are built from
 * the catalogue name: Domain.{name}Name on the form, {name}ID and {name}Name in the grid. Further
 * tests cover cities listed with their state and country, the own form and script of
 * PurchaseOrderType, and the cascading lookups from country to states and from state to cities.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Indigo.Sinapsis.Core.Domain.IFF;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    /// <summary>The catalogues that share the catalogue controller's page, read, delete and add.</summary>
    public class CatalogueTests : IClassFixture<SiteFactory>
    {
        private readonly SiteFactory site;

        public CatalogueTests(SiteFactory site) { this.site = site; }

        [Theory]
        [InlineData("Certification"), InlineData("CompanyType"), InlineData("ContactType"), InlineData("CorporateSector"), InlineData("Country")]
        [InlineData("LogisticCompany"), InlineData("Manufacturer"), InlineData("IFF/PackageUnit"), InlineData("PaymentCondition"), InlineData("PaymentMethod")]
        [InlineData("PurchaseMethod"), InlineData("RehabilitateReason"), InlineData("RiskLevel"), InlineData("TypeSaleTax"), InlineData("ProductType")]
        [InlineData("GenerateContractReason"), InlineData("TeamFunction"), InlineData("PodiumCriteria"), InlineData("PurchaseOrderReason"), InlineData("PurchaseOrderType")]
        [InlineData("Document")]
        public async Task PageRendersAndTheGridReadsDeletesAndTheFormAdds(string url)
        {
            // The last path segment is the entity name, so IFF/PackageUnit posts PackageUnitName
            // and reads PackageUnitID.
            var name = url.Split('/').Last();
            var page = await site.CreateClient().GetStringAsync("/" + url);
            Assert.Contains(".kendoGrid(", page);
            Assert.Contains("id=\"btnadd\"", page);

            var added = await site.PostJson("/" + url + "/Add", ("Domain." + name + "Name", "Prueba " + name));
            var id = (string)added[name + "ID"];
            // The filter uses a lowercase 'prueba' yet must match "Prueba …", so startswith is
            // expected to ignore case. Single also requires that no other test row is left.
            var list = await site.PostJson("/" + url + "/GetList", ("sort", name + "Name-asc"), ("page", "1"), ("pageSize", "10"), ("filter", name + "Name~startswith~'prueba'"));
            Assert.Equal(id, (string)list["Data"].Single()[name + "ID"]);

            await site.PostJson("/" + url + "/Delete", (name + "ID", id));
            // After Delete the same filter must total 0, which shows the row is gone.
            list = await site.PostJson("/" + url + "/GetList", ("filter", name + "Name~startswith~'prueba'"));
            Assert.Equal(0, (int)list["Total"]);
        }

        [Fact]
        public async Task CityRowsCarryStateAndCountryAndTheInitialSortNameIsMapped()
        {
            var country = new Country<Guid> { CountryName = "Honduras" };
            var north = new GeographicalState<Guid> { GeographicalStateName = "Zacapa", Country = country };
            var south = new GeographicalState<Guid> { GeographicalStateName = "Atlántida", Country = country };
            // Adding the two states also stores their shared country through the Country
            // navigation.
            site.Change(db => db.AddRange(north, south));
            // The form sends the state's ID in a field named GeographicalState, not
            // GeographicalStateID.
            await site.PostJson("/City/Add", ("Domain.CityName", "Tela"), ("GeographicalState", south.GeographicalStateID.ToString()));
            await site.PostJson("/City/Add", ("Domain.CityName", "Gualán"), ("GeographicalState", north.GeographicalStateID.ToString()));

            // GeographicalStateName is not a City column, so the sort must be mapped to the
            // state's name. Descending puts Zacapa (Gualán) before Atlántida (Tela).
            var list = await site.PostJson("/City/GetList", ("sort", "GeographicalStateName-desc"), ("filter", "GeographicalState.Country.CountryName~eq~'Honduras'"));
            Assert.Equal(new[] { "Gualán", "Tela" }, list["Data"].Select(c => (string)c["CityName"]));
            // Each row nests its state, and that state nests its country.
            Assert.Equal("Honduras", (string)list["Data"][0]["GeographicalState"]["Country"]["CountryName"]);
        }

        [Fact]
        public async Task PurchaseOrderTypeHasItsOwnFormAndScript()
        {
            var client = site.CreateClient();
            var page = await client.GetStringAsync("/PurchaseOrderType");
            Assert.Contains("id=\"PurchaseOrderTypeForm\"", page);
            Assert.Contains("/js/Apps/IFF/PurchaseOrderType.js?v=", page);
            Assert.Contains("catalogSave(this, \"Update\")", await client.GetStringAsync("/js/Apps/IFF/PurchaseOrderType.js"));

            var added = await site.PostJson("/PurchaseOrderType/Add", ("Domain.PurchaseOrderTypeName", "Urgente"));
            // Opening Form/{id} for an existing row shows the update button instead of the add
            // button, with the stored name filled in.
            var form = await client.GetStringAsync("/PurchaseOrderType/Form/" + added["PurchaseOrderTypeID"]);
            Assert.Contains("id=\"btnupdate\"", form);
            Assert.DoesNotContain("id=\"btnadd\"", form);
            Assert.Contains("Urgente", form);
        }

        [Fact]
        public async Task CascadeGivesTheStatesOfOneCountryAndTheCitiesOfOneState()
        {
            var country = new Country<Guid> { CountryName = "Belice" };
            var state = new GeographicalState<Guid> { GeographicalStateName = "Cayo", Country = country };
            site.Change(db => db.AddRange(state, new City<Guid> { CityName = "San Ignacio", GeographicalState = state },
                new City<Guid> { CityName = "Benque Viejo", GeographicalState = state }));
            var client = site.CreateClient();

            // States are read with a GET that carries the country ID in the path.
            var states = Newtonsoft.Json.Linq.JArray.Parse(await client.GetStringAsync("/GeographicalState/GetGeographicalStateByCountry/" + country.CountryID));
            Assert.Equal("Cayo", (string)states.Single()["GeographicalStateName"]);

            // Cities come from a form post with the state ID and a contains filter. 'ign' matches
            // "Ignacio" only if case is ignored, and it excludes Benque Viejo.
            var cities = await client.PostAsync("/City/GetCityByGeographicalState", new System.Net.Http.FormUrlEncodedContent(new System.Collections.Generic.Dictionary<string, string>
                { ["id"] = state.GeographicalStateID.ToString(), ["filter"] = "CityName~contains~'ign'" }));
            Assert.Equal("San Ignacio", (string)Newtonsoft.Json.Linq.JArray.Parse(await cities.Content.ReadAsStringAsync()).Single()["CityName"]);
        }
    }
}
