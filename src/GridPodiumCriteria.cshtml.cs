/*
 * Renders the podium criteria listing as a Razor page over a PodiumCriteriaViewModel. ExecuteAsync
 * looks up the "PodiumCriteriaGrid" entry in the model's membership data; if that entry is
 * visible, it writes a Kendo grid of PodiumCriteria<Guid> rows, otherwise it writes the
 * "UIMessageNoVisible" view component. The grid gets its columns from BuildColumns, which reads
 * the same membership data to decide whether the name column is shown. The grid's data comes from
 * the PodiumCriteria controller's GetList and Delete actions. The injected helper properties, Html
 * and Component above all, must be set before ExecuteAsync runs.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PodiumCriteria_GridPodiumCriteria_cshtml), @"mvc.1.0.view", @"/Views/PodiumCriteria/GridPodiumCriteria.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
#line 1 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\_ViewImports.cshtml"
using WebSite;

#line default
#line hidden
#line 2 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\_ViewImports.cshtml"
using WebSite.Helpers;

#line default
#line hidden
#line 3 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\_ViewImports.cshtml"
using WebSite.Models;

#line default
#line hidden
#line 1 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\PodiumCriteria\_Index.cshtml"
using WebSite.Models.Extender;

#line default
#line hidden
#line 2 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\PodiumCriteria\_Index.cshtml"
using Kendo.Mvc.UI;

#line default
#line hidden
#line 3 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\PodiumCriteria\_Index.cshtml"
using Kendo.Mvc.UI.Fluent;

#line default
#line hidden
#line 4 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\PodiumCriteria\_Index.cshtml"
using Kendo.Mvc.UI.Fluent;

#line default
#line hidden
#line 6 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\PodiumCriteria\_Index.cshtml"
using Indigo.Sinapsis.Core.Domain.Membership;

#line default
#line hidden
#line 7 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\PodiumCriteria\_Index.cshtml"
using System.Linq;

#line default
#line hidden
#line 8 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\PodiumCriteria\_Index.cshtml"
using Indigo.Sinapsis.Core.Domain.IFF;

#line default
#line hidden
    /// <summary>
    /// Page class typed to PodiumCriteriaViewModel, so Model.MemberShip.Data is the per-object role
    /// list that drives both the grid and its column visibility.
    /// </summary>
    public class _Views_PodiumCriteria_GridPodiumCriteria_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PodiumCriteriaViewModel>
    {
        #line hidden
        #pragma warning disable 1998
        /// <summary>
        /// Writes either the grid or the not-visible message, never both, depending on the
        /// membership check below.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(115, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 4 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\PodiumCriteria\_Index.cshtml"
 // The first Data entry whose DomainObjectName equals "PodiumCriteriaGrid" (case-sensitive string
 // comparison) decides the branch. Only a DomainObjectRoleVisible of true writes the grid; any
 // other value takes the else branch.
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PodiumCriteriaGrid")).FirstOrDefault().DomainObjectRoleVisible == true)
{

#line default
#line hidden
            BeginContext(323, 3684, false);
#line 6 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\PodiumCriteria\_Index.cshtml"
// The grid name "PodiumCriteriaGrid" is repeated in the grid_error call, so both must change
// together. Filter mode Row gives each column its own filter cell, which BuildColumns configures.
Write(Html.Kendo().Grid<PodiumCriteria<Guid>>()
    .Name("PodiumCriteriaGrid")
    .Columns(BuildColumns)
    .HtmlAttributes(new { @class = "grid-scroll" })
    .Reorderable(reorder => reorder.Columns(true))
    .Sortable()
    .Pageable()
    .Resizable(resize => resize.Columns(true))
    .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
    .DataSource(dataSource => dataSource
        .Custom()
        .Type("aspnetmvc-ajax")
        .Sort(sort => sort.Add("PodiumCriteriaName").Ascending())
        .PageSize(10)
        .ServerPaging(true)
        .ServerSorting(true)
        .ServerFiltering(true)
        .Transport(transport =>
        {
            transport.Read(read => read.Action("GetList", "PodiumCriteria"));
            // Destroy sends a removed row to the Delete action. The row is identified by the model
            // Id declared in the schema.
            transport.Destroy(update => update.Action("Delete", "PodiumCriteria"));
        })
        .Schema(schema =>
        {
            // The response must carry the rows in a Data field, the full match count in Total (the
            // pager relies on it) and any failures in Errors, which raises the grid_error event.
            schema.Data("Data")
            .Total("Total")
            .Model(model => model.Id(p => p.PodiumCriteriaID))
            .Errors("Errors");
        })
        .Events(events => events.Error("grid_error(\"PodiumCriteriaGrid\")"))
    )
);

#line default
#line hidden
            EndContext();
#line 26 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\PodiumCriteria\_Index.cshtml"
}
else
{

#line default
#line hidden
            BeginContext(4025, 49, false);
#line 29 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\PodiumCriteria\_Index.cshtml"
// Shown instead of the grid when the membership entry is not visible.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 29 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\PodiumCriteria\_Index.cshtml"
                                            
}

#line default
#line hidden
        }
        #pragma warning restore 1998
#line 1 "C:\Proyectos\LORVILORWebSinapsis\Indigo-Sinapsis-UI-WebAdmin\Indigo\SinapsisAdmin-Web\Indigo.Sinapsis.UI.WebAdmin\Views\PodiumCriteria\_Index.cshtml"
                   

/// <summary>
/// This builds the columns for the grid through .Columns(BuildColumns).
/// </summary>
void BuildColumns(GridColumnFactory<PodiumCriteria<Guid>> columns)
{
    // The Id column is bound but hidden, so each row keeps its PodiumCriteriaID without showing
    // it.
    columns.Bound(o => o.PodiumCriteriaID).Title("Id").Hidden();
    // Column visibility follows the "PodiumCriteriaName" membership entry. Its filter cell matches
    // with contains, hides the operator chooser and uses contains for suggestions as well.
    columns.Bound(o => o.PodiumCriteriaName).Title("Criterio de Adjudicación").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PodiumCriteriaName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));
}

#line default
#line hidden

        /// <summary>
        /// These helpers are set by injection through RazorInject. Component is used for the
        /// not-visible message and Html for building the Kendo grid.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.PodiumCriteriaViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
