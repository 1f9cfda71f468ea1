using System;
using System.Collections.Generic;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.IFF;
using Microsoft.AspNetCore.Mvc;
using WebSite.Data;

namespace WebSite.ViewComponents
{
    /// <summary>The model of a picker component: its options, the stored city, the name its field posts under, and whether it may be changed.</summary>
    public class ViewModelComponent<T>
    {
        public List<T> ListOptions { get; set; }
        public City<Guid> CityGet { get; set; }
        public string NameModel { get; set; }
        public bool Enable { get; set; }
        /// <summary>The option chosen.</summary>
        public Guid Id { get; set; }
    }

    /// <summary>Country, state and city picker that shows a stored city (its state and country) and loads the lists as they open.</summary>
    public class UICBGeoViewComponent(SinapsisContext db) : ViewComponent
    {
        public IViewComponentResult Invoke(City<Guid> city, string nameModel = "City", bool enable = true) => View(new ViewModelComponent<Country<Guid>>
        {
            ListOptions = db.Country.OrderBy(c => c.CountryName).ToList(),
            CityGet = city ?? new City<Guid>(),
            NameModel = nameModel,
            Enable = enable,
        });
    }

    /// <summary>Country, state and city picker of cascading combo boxes that filter on the server as the user types.</summary>
    public class UICBGeobViewComponent : ViewComponent
    {
        public IViewComponentResult Invoke(string nameModel = "City") => View(new ViewModelComponent<Country<Guid>> { NameModel = nameModel, Enable = true });
    }
}
