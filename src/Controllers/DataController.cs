using System;
using System.Collections.Generic;
using System.Linq;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using WebSite.Data;
using WebSite.Services;

namespace WebSite.Controllers
{
    /// <summary>What the site's controllers share: the database, the role's membership and the grids' delete.</summary>
    public abstract class DataController : Controller
    {
        protected readonly SinapsisContext Db;
        protected readonly MembershipService Membership;

        protected DataController(SinapsisContext db, MembershipService membership)
        {
            Db = db;
            Membership = membership;
        }

        /// <summary>The key property of entity X&lt;TKey&gt;: XID.</summary>
        protected static string KeyOf<T>() => typeof(T).Name.Split('`')[0] + "ID";

        /// <summary>A grid's destroy: removes the row whose key the grid posts, or answers why it cannot.</summary>
        protected IActionResult Remove<T>(DataSourceRequest request) where T : class
        {
            ModelState.Clear();
            var found = Guid.TryParse(Request.Form[KeyOf<T>()], out var key) ? Db.Set<T>().Find(key) : null;
            try
            {
                if (found != null)
                {
                    Db.Remove(found);
                    Db.SaveChanges();
                }
            }
            catch (DbUpdateException)
            {
                ModelState.AddModelError("", "El registro está en uso y no puede eliminarse.");
            }
            return Json(Enumerable.Empty<T>().ToDataSourceResult(request, ModelState));
        }

        /// <summary>Offers as the offers' grids show them: one without an option shows as not awarded (option 0), one
        /// whose supplier's product has no quality shows no quality.</summary>
        protected List<Indigo.Sinapsis.Core.Domain.Bidding.BiddingOfferSupplier<Guid>> Shown(List<Indigo.Sinapsis.Core.Domain.Bidding.BiddingOfferSupplier<Guid>> offers)
        {
            var none = Db.AwardedOption.FirstOrDefault(o => o.AwardedOptionOrder == 0);
            var unknown = new Indigo.Sinapsis.Core.Domain.IFF.ProductQuality<Guid> { ProductQualityValue = "", ProductQualityIcon = Url.Content("~/images/quality-none.svg") };
            foreach (var offer in offers)
            {
                offer.AwardedOption ??= none;
                offer.ProductSupplierProduct.ProductQuality ??= unknown;
            }
            return offers;
        }
    }
}
