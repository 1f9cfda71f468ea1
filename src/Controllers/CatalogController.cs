using System;
using System.Linq;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using WebSite.Data;
using WebSite.Models.Extender;
using WebSite.Services;

namespace WebSite.Controllers
{
    /// <summary>A catalogue: its page (the grid and its form), the grid's read and delete, and the form's add and update.</summary>
    public abstract class CatalogController<TEntity, TViewModel> : DataController
        where TEntity : class, new() where TViewModel : CatalogViewModel<TEntity>, new()
    {
        protected CatalogController(SinapsisContext db, MembershipService membership) : base(db, membership) { }

        /// <summary>The page whose membership entries the views read.</summary>
        protected string Page => ControllerContext.ActionDescriptor.ControllerName;

        protected virtual string GridView => "Grid" + Page;

        protected virtual string FormView => "_CatalogForm";

        /// <summary>The rows the grid reads, with the navigation properties its columns bind.</summary>
        protected virtual IQueryable<TEntity> Query => Db.Set<TEntity>();

        protected TViewModel NewModel(TEntity domain = null) => new TViewModel { MemberShip = Membership.Get(Page), Domain = domain ?? new TEntity() };

        public virtual IActionResult Index()
        {
            var model = NewModel();
            ViewBag.Title = model.MemberShip.Data.Select(r => r.DomainObject.DomainEntity.DomainEntityDescription).FirstOrDefault();
            ViewBag.GridView = GridView;
            ViewBag.FormView = FormView;
            return View("Catalog", model);
        }

        /// <summary>The form, filled with one record to update it, or new with the values the query gives (its owner's key) to add one.</summary>
        public IActionResult Form(Guid? id, [FromQuery] TEntity init)
            => PartialView(FormView, NewModel(id == null ? init : Query.FirstOrDefault(e => EF.Property<Guid>(e, KeyOf<TEntity>()) == id)));

        public virtual IActionResult GetList([DataSourceRequest] DataSourceRequest request) => Json(Query.ToDataSourceResult(request));

        [HttpPost]
        public IActionResult Delete([DataSourceRequest] DataSourceRequest request) => Remove<TEntity>(request);

        [HttpPost]
        public IActionResult Add([Bind(Prefix = "Domain")] TEntity entity) => Save(entity, true);

        [HttpPost]
        public IActionResult Update([Bind(Prefix = "Domain")] TEntity entity) => Save(entity, false);

        protected virtual IActionResult Save(TEntity entity, bool add)
        {
            if (!ModelState.IsValid) return BadRequest(ModelState);
            // A country, state or city chosen in the form's geography picker becomes the record's reference to it.
            foreach (var picker in new[] { "Country", "GeographicalState", "City" })
                if (KeyOf<TEntity>() != picker + "ID" && Guid.TryParse(Request.Form[picker], out var chosen))
                    typeof(TEntity).GetProperty(picker + "ID")?.SetValue(entity, chosen);
            if (add) Db.Add(entity);
            else Db.Update(entity);
            try
            {
                Db.SaveChanges();
            }
            catch (DbUpdateException)
            {
                ModelState.AddModelError("", "El registro hace referencia a datos que no existen.");
                return BadRequest(ModelState);
            }
            return Json(entity);
        }
    }
}
