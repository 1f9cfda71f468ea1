/*
 * Serves the award criteria templates: the template list with its form, and a grid of the criteria
 * linked to the chosen template. Index and Templates render the same "Templates" view, and the
 * criteria model is built only when an id is given, keyed to that template so that new links go to
 * it. The grid reads and deletes links here, while TemplatePodiumCriteriaTemplateController serves
 * the link's own form with each link's PodiumCriteria loaded.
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
    /// <summary>The award criteria templates: their list and form, and the criteria of the chosen one.</summary>
    public class PodiumCriteriaTemplateController(SinapsisContext db, MembershipService membership) : CatalogController<PodiumCriteriaTemplate<Guid>, PodiumCriteriaTemplateViewModel>(db, membership)
    {
        public override IActionResult Index() => Templates(null);

        public IActionResult Templates(Guid? id)
        {
            ViewBag.Title = "Plantillas de criterios";
            ViewBag.Templates = Db.PodiumCriteriaTemplate.OrderBy(t => t.PodiumCriteriaTemplateName).ToList();
            // Null when no template is chosen, so the view must cope with a missing
            // ViewBag.Criteria.
            ViewBag.Criteria = id == null ? null : new TemplatePodiumCriteriaTemplateViewModel
            {
                Identifier = id.Value,
                MemberShip = Membership.Get("PodiumCriteriaTemplate"),
                Domain = new TemplatePodiumCriteriaTemplate<Guid> { PodiumCriteriaTemplateID = id.Value },
            };
            // The view is named so that Index, which goes through here, renders "Templates" rather
            // than a view named after itself.
            return View("Templates", NewModel());
        }

        /// <summary>
        /// identifier is the name the grid posts the template key under; PodiumCriteria is loaded
        /// so each link can show its criterion.
        /// </summary>
        public IActionResult GetListTemplatePodiumCriteriaTemplate(Guid identifier, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.TemplatePodiumCriteriaTemplate.Include(t => t.PodiumCriteria).Where(t => t.PodiumCriteriaTemplateID == identifier).ToDataSourceResult(request));

        public IActionResult DeleteTemplatePodiumCriteriaTemplate([DataSourceRequest] DataSourceRequest request) => Remove<TemplatePodiumCriteriaTemplate<Guid>>(request);
    }

    /// <summary>The form that adds and edits one criterion of a template.</summary>
    public class TemplatePodiumCriteriaTemplateController(SinapsisContext db, MembershipService membership) : CatalogController<TemplatePodiumCriteriaTemplate<Guid>, TemplatePodiumCriteriaTemplateViewModel>(db, membership)
    {
        /// <summary>
        /// Without this Include a link's PodiumCriteria would not be loaded by the base catalog
        /// queries.
        /// </summary>
        protected override IQueryable<TemplatePodiumCriteriaTemplate<Guid>> Query => Db.TemplatePodiumCriteriaTemplate.Include(t => t.PodiumCriteria);
    }
}
