/*
 * Binds the country, state and city catalogues to CatalogController and adds a picker read to each
 * that returns a plain array. The state and city controllers widen Query with their parent
 * entities so the base grid can show parent names. The city controller also remaps one sort name
 * onto the loaded navigation.
 */
using System;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.IFF;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using WebSite.Data;
using WebSite.Models.Extender;
using WebSite.Services;

namespace WebSite.Controllers
{
    // Countries, their states and the states' cities; the reads here feed the cascading pickers
    // (UICBGeo by route id, UICBGeob by the id its data function sends, filtered as typed).
    public class CountryController(SinapsisContext db, MembershipService membership) : CatalogController<Country<Guid>, CountryViewModel>(db, membership)
    {
        /// <summary>
        /// Returning .Data drops the DataSourceResult envelope, so the picker receives a bare array
        /// of countries ordered by name.
        /// </summary>
        public IActionResult GetCountries([DataSourceRequest] DataSourceRequest request)
            => Json(Db.Country.OrderBy(c => c.CountryName).ToDataSourceResult(request).Data);
    }

    public class GeographicalStateController(SinapsisContext db, MembershipService membership) : CatalogController<GeographicalState<Guid>, GeographicalStateViewModel>(db, membership)
    {
        /// <summary>
        /// Including Country lets the state grid show each state's country.
        /// </summary>
        protected override IQueryable<GeographicalState<Guid>> Query => Db.GeographicalState.Include(s => s.Country);

        public IActionResult GetGeographicalStateByCountry(Guid id, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.GeographicalState.Where(s => s.CountryID == id).OrderBy(s => s.GeographicalStateName).ToDataSourceResult(request).Data);
    }

    public class CityController(SinapsisContext db, MembershipService membership) : CatalogController<City<Guid>, CityViewModel>(db, membership)
    {
        /// <summary>
        /// Loading the state and its country lets the city grid show both, and gives the remapped
        /// sort a path to follow.
        /// </summary>
        protected override IQueryable<City<Guid>> Query => Db.City.Include(c => c.GeographicalState).ThenInclude(s => s.Country);

        /// <summary>The grid's initial sort names the state's name as "GeographicalStateName".</summary>
        public override IActionResult GetList([DataSourceRequest] DataSourceRequest request)
        {
            // Rewriting the member to the navigation path makes the sort run against the included
            // state; every other sort passes through unchanged.
            foreach (var sort in request.Sorts.Where(s => s.Member == "GeographicalStateName"))
                sort.Member = "GeographicalState.GeographicalStateName";
            return base.GetList(request);
        }

        /// <summary>
        /// Returns only the cities of the given state, ordered by name, as a bare array; an unknown
        /// id gives an empty array.
        /// </summary>
        public IActionResult GetCityByGeographicalState(Guid id, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.City.Where(c => c.GeographicalStateID == id).OrderBy(c => c.CityName).ToDataSourceResult(request).Data);
    }
}
