/*
 * Binds Guid-keyed Category entities and CategoryViewModel to CatalogController, handing the
 * context and membership service to its base constructor.
 */
using System;
using Indigo.Sinapsis.Core.Domain.IFF;
using WebSite.Data;
using WebSite.Models.Extender;
using WebSite.Services;

namespace WebSite.Controllers
{
    public class CategoryController : CatalogController<Category<Guid>, CategoryViewModel>
    {
        public CategoryController(SinapsisContext db, MembershipService membership) : base(db, membership) { }
    }
}
