/*
 * Holds the permission, team and company-setting screens across three namespaces. Role permissions
 * are edited in two places: the root MembershipSystemController sets which menu entries a role
 * sees, and the Admin one sets a role's visible and enabled flags for the objects of one page. The
 * team screens list teams and their members, leaving the member form to CatalogController. The
 * company screen edits the feature values of the first company. Each update copies only the switch
 * fields from the posted rows onto rows found by id, then saves once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Indigo.Sinapsis.Core.Domain.Company;
using Indigo.Sinapsis.Core.Domain.Membership;
using Indigo.Sinapsis.Core.Domain.Team;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using WebSite.Data;
using WebSite.Models.Extender;
using WebSite.Services;

namespace WebSite.Controllers
{
    /// <summary>Screen permissions: the roles, each role's menu entries and the pages whose objects it may see and use.</summary>
    public class MembershipSystemController(SinapsisContext db, MembershipService membership) : DataController(db, membership)
    {
        public IActionResult Index(Guid? id)
        {
            ViewBag.Title = "Permisos por rol";
            ViewBag.Roles = Db.Role.OrderBy(r => r.RoleDescription).ToList();
            ViewBag.Pages = Db.DomainEntity.OrderBy(e => e.DomainEntityDescription).ToList();
            // With no id the view gets a null model and shows only the role and page pickers; an
            // id opens that role's menu grid.
            return View(id == null ? null : new MenuRoleViewModel { RoleID = id.Value });
        }

        /// <summary>
        /// Returns the role's menu entries, each loaded with its menu so the grid can show its
        /// name.
        /// </summary>
        public IActionResult ReadMenu(Guid RoleID, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.MenuRole.Include(m => m.Menu).Where(m => m.RoleID == RoleID).ToDataSourceResult(request));

        /// <summary>Saves the Visible switch of each edited entry.</summary>
        public IActionResult UpdateMenu([DataSourceRequest] DataSourceRequest request, [Bind(Prefix = "models")] List<MenuRole<Guid>> models)
        {
            // Only MenuRoleVisible is copied onto the stored row, so other posted fields are
            // ignored. An unknown MenuRoleID makes Find return null and the loop throw before
            // SaveChanges, so nothing is written.
            foreach (var entry in models) Db.MenuRole.Find(entry.MenuRoleID).MenuRoleVisible = entry.MenuRoleVisible;
            Db.SaveChanges();
            // The reply echoes the posted models, not the stored rows.
            return Json(models.ToDataSourceResult(request));
        }
    }

    /// <summary>A team's members: the tab with the grid, and the member form its window loads.</summary>
    public class TeamSystemController(SinapsisContext db, MembershipService membership) : DataController(db, membership)
    {
        /// <summary>The teams, each opening its members.</summary>
        public IActionResult Index() => View("Teams", Db.Team.OrderBy(t => t.TeamName).ToList());

        public IActionResult IndexTeamMember(Guid id)
        {
            ViewBag.Title = Db.Team.Find(id).TeamName;
            // Identifier carries the team id into the member tab; Find returns null for an unknown
            // id, and the title line then throws.
            return View(new TeamViewModel { MemberShip = Membership.Get("TeamSystem"), Identifier = id, SubTabVisible = true });
        }

        public IActionResult TeamMemberGrid(Guid id) => PartialView(new TeamMemberViewModel { MemberShip = Membership.Get("TeamSystem"), Identifier = id });

        /// <summary>
        /// Returns the members of the team whose id arrives as Identifier, each loaded with its
        /// team function.
        /// </summary>
        public IActionResult GetListTeamMember(Guid Identifier, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.TeamMember.Include(m => m.TeamFunction).Where(m => m.TeamID == Identifier).ToDataSourceResult(request));

        /// <summary>
        /// Removing a member is handed to the Remove helper along with the grid's request.
        /// </summary>
        public IActionResult DeleteTeamMember([DataSourceRequest] DataSourceRequest request) => Remove<TeamMember<Guid>>(request);
    }

    /// <summary>The form that adds and edits a team member.</summary>
    public class TeamMemberController(SinapsisContext db, MembershipService membership) : CatalogController<TeamMember<Guid>, TeamMemberViewModel>(db, membership) { }
}

namespace WebSite.Controllers.Admin
{
    /// <summary>A role's permissions on the objects of one page, edited inline and saved together.</summary>
    [Area("Admin")]
    public class MembershipSystemController(SinapsisContext db, MembershipService membership) : DataController(db, membership)
    {
        public IActionResult ObjectDetail(Guid roleID, Guid domainEntityID)
        {
            ViewBag.Title = "Permisos por objeto";
            // If the role has no object rows on this page, an unsaved DomainObjectRole is built
            // from the role and page found by id, so the view still has both to show. Find gives
            // null for ids it does not know.
            var domain = Db.DomainObjectRole.Include(r => r.Role).Include(r => r.DomainObject).ThenInclude(o => o.DomainEntity)
                .FirstOrDefault(r => r.RoleID == roleID && r.DomainObject.DomainEntityID == domainEntityID)
                ?? new DomainObjectRole<Guid> { Role = Db.Role.Find(roleID), DomainObject = new DomainObject<Guid> { DomainEntity = Db.DomainEntity.Find(domainEntityID) } };
            return View(new DomainObjectRoleViewModel { RoleID = roleID, DomainEntityID = domainEntityID, Domain = domain });
        }

        public IActionResult ReadObjects(Guid roleID, Guid domainEntityID, [DataSourceRequest] DataSourceRequest request)
            => Json(Db.DomainObjectRole.Include(r => r.DomainObject).Where(r => r.RoleID == roleID && r.DomainObject.DomainEntityID == domainEntityID).ToDataSourceResult(request));

        /// <summary>Saves the Visible and Enabled switches of each edited object.</summary>
        public IActionResult UpdateObjects([DataSourceRequest] DataSourceRequest request, [Bind(Prefix = "models")] List<DomainObjectRole<Guid>> models)
        {
            foreach (var entry in models)
            {
                // Both switches are copied onto the tracked row, and one SaveChanges after the
                // loop writes them all. An unknown id makes Find return null and the loop throw,
                // so none are written.
                var stored = Db.DomainObjectRole.Find(entry.DomainObjectRoleID);
                stored.DomainObjectRoleVisible = entry.DomainObjectRoleVisible;
                stored.DomainObjectRoleEnable = entry.DomainObjectRoleEnable;
            }
            Db.SaveChanges();
            return Json(models.ToDataSourceResult(request));
        }
    }
}

namespace WebSite.Controllers.FeatureConfigurationCompany
{
    /// <summary>The company's feature switches: the list, and the Update that the grid wires.</summary>
    [Area("FeatureConfigurationCompany")]
    public class FeatureConfigurationCompanyController(SinapsisContext db, MembershipService membership) : DataController(db, membership)
    {
        public IActionResult Index()
        {
            ViewBag.Title = "Configuración de la empresa";
            return View("GridFeatureConfigurationCompany", new FeatureConfigurationCompanyViewModel { MemberShip = Membership.Get("FeatureConfigurationCompany") });
        }

        public IActionResult GetList([DataSourceRequest] DataSourceRequest request)
        {
            // The screen works on a single company: the first CompanyID the database returns, with
            // no ordering applied. First throws when there is no company.
            var company = Db.Company.Select(c => c.CompanyID).First();
            return Json(Db.FeatureConfigurationCompany.Include(f => f.FeatureConfiguration).Where(f => f.CompanyID == company).ToDataSourceResult(request));
        }

        /// <summary>Stores the value posted for one switch.</summary>
        public IActionResult Update([DataSourceRequest] DataSourceRequest request, FeatureConfigurationCompany<Guid> feature)
        {
            // Only the value is copied onto the stored row. The reply wraps that stored row, not
            // the posted one, in a one-element result so the grid shows what was saved; an unknown
            // id makes Find return null and the next line throw.
            var stored = Db.FeatureConfigurationCompany.Find(feature.FeatureConfigurationCompanyID);
            stored.FeatureConfigurationCompanyValue = feature.FeatureConfigurationCompanyValue;
            Db.SaveChanges();
            return Json(new[] { stored }.ToDataSourceResult(request));
        }
    }
}
