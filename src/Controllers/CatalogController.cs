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
    public abstract class CatalogController<TEntity, TViewModel> : Controller
        where TEntity : class, new() where TViewModel : CatalogViewModel<TEntity>, new()
    {
        protected readonly SinapsisContext Db;
        protected readonly MembershipService Membership;

        protected CatalogController(SinapsisContext db, MembershipService membership)
        {
            Db = db;
            Membership = membership;
        }

        /// <summary>The page whose membership entries the views read.</summary>
        protected string Page => ControllerContext.ActionDescriptor.ControllerName;

        protected virtual string GridView => "Grid" + Page;

        protected virtual string FormView => "_CatalogForm";

        /// <summary>The rows the grid reads, with the navigation properties its columns bind.</summary>
        protected virtual IQueryable<TEntity> Query => Db.Set<TEntity>();

        private string KeyName => typeof(TEntity).Name.Split('`')[0] + "ID";

        protected TViewModel NewModel(TEntity domain = null) => new TViewModel { MemberShip = Membership.Get(Page), Domain = domain ?? new TEntity() };

        public IActionResult Index()
        {
            var model = NewModel();
            ViewBag.Title = model.MemberShip.Data.Select(r => r.DomainObject.DomainEntity.DomainEntityDescription).FirstOrDefault();
            ViewBag.GridView = GridView;
            ViewBag.FormView = FormView;
            return View("Catalog", model);
        }

        /// <summary>The form, empty to add a record or filled with one to update it.</summary>
        public IActionResult Form(Guid? id) => PartialView(FormView, NewModel(id == null ? null : Query.FirstOrDefault(e => EF.Property<Guid>(e, KeyName) == id)));

        public virtual IActionResult GetList([DataSourceRequest] DataSourceRequest request) => Json(Query.ToDataSourceResult(request));

        [HttpPost]
        public IActionResult Delete([DataSourceRequest] DataSourceRequest request, TEntity entity)
        {
            ModelState.Clear();
            var key = typeof(TEntity).GetProperty(KeyName).GetValue(entity);
            var found = Db.Set<TEntity>().Find(key);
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
            return Json(new[] { entity }.ToDataSourceResult(request, ModelState));
        }

        [HttpPost]
        public IActionResult Add([Bind(Prefix = "Domain")] TEntity entity) => Save(entity, true);

        [HttpPost]
        public IActionResult Update([Bind(Prefix = "Domain")] TEntity entity) => Save(entity, false);

        protected virtual IActionResult Save(TEntity entity, bool add)
        {
            if (!ModelState.IsValid) return BadRequest(ModelState);
            if (add) Db.Add(entity);
            else Db.Update(entity);
            Db.SaveChanges();
            return Json(entity);
        }
    }
}
