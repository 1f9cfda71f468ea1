/*
 * Renders a page fragment for a podium-criteria template view model. It writes a hidden input for
 * the model's Identifier, then checks the membership list for an entry named
 * "GridTemplatePodiumCriteriaTemplate". If that entry is visible, it writes a Kendo grid that
 * fetches its rows by ajax from the PodiumCriteriaTemplate controller for that Identifier.
 * Otherwise it writes the "UIMessageNoVisible" view component in place of the grid. Each grid
 * column is also shown or hidden by the membership entry whose DomainObjectName matches that
 * column.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PodiumCriteriaTemplate_TemplatePodiumCriteriaTemplateGrid_cshtml), @"mvc.1.0.view", @"/Views/PodiumCriteriaTemplate/TemplatePodiumCriteriaTemplateGrid.cshtml")]
namespace AspNetCore
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using System;
    using System.Linq;
    using System.Text.Encodings.Web;
    #nullable restore
#line 2 "/var/hostedagents/agent2/_work/3/s/Code/Presentation/WebSite/Views/_ViewImports.cshtml"
using System.Security.Claims;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 3 "/var/hostedagents/agent2/_work/3/s/Code/Presentation/WebSite/Views/_ViewImports.cshtml"
using System.Security.Principal;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 4 "/var/hostedagents/agent2/_work/3/s/Code/Presentation/WebSite/Views/_ViewImports.cshtml"
using Indigo;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 5 "/var/hostedagents/agent2/_work/3/s/Code/Presentation/WebSite/Views/_ViewImports.cshtml"
using Indigo.Sinapsis;

#line default
#line hidden
    #nullable disable
    using Indigo.Sinapsis.Core.Domain;
    using Indigo.Sinapsis.Core.Domain.IFF;
    using global::Kendo.Mvc.UI;
    #nullable restore
#line 9 "/var/hostedagents/agent2/_work/3/s/Code/Presentation/WebSite/Views/_ViewImports.cshtml"
using Indigo.Sinapsis.UI;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 10 "/var/hostedagents/agent2/_work/3/s/Code/Presentation/WebSite/Views/_ViewImports.cshtml"
using Indigo.Sinapsis.Core.Domain.SuperAdmin;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 11 "/var/hostedagents/agent2/_work/3/s/Code/Presentation/WebSite/Views/_ViewImports.cshtml"
using Indigo.Sinapsis.Core.Domain.Membership;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 1 "/var/hostedagents/agent2/_work/3/s/Code/Presentation/WebSite/Views/PodiumCriteriaTemplate/TemplatePodiumCriteriaTemplateGrid.cshtml"
using WebSite.Models.Extender;

#line default
#line hidden
    #nullable disable
    /// <summary>
    /// Model is a TemplatePodiumCriteriaTemplateViewModel, and this page reads only two things from
    /// it: Identifier, which scopes the grid data, and MemberShip.Data, the list of role-visibility
    /// entries that every visibility check searches by DomainObjectName.
    /// </summary>
    public class _Views_PodiumCriteriaTemplate_TemplatePodiumCriteriaTemplateGrid_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.TemplatePodiumCriteriaTemplateViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Output is written in document order: a line break, the hidden Identifier field, another
        /// line break, and then either the grid or the no-visibility message. The only await is in
        /// the message branch.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            BeginContext(167, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(170, 33, false);
            // The hidden input holds the same Identifier that the grid's read and destroy requests
            // send, so both values on the page come from one model value.
            Write(Html.HiddenFor(m => m.Identifier));
            EndContext();
            BeginContext(203, 2, true);
            WriteLiteral("\r\n");
            EndContext();
// The membership data must contain an entry with this exact name. FirstOrDefault returns null when
// no entry matches, and reading DomainObjectRoleVisible on null throws before anything else is
// rendered. The column checks below rely on the same lookup pattern.
if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridTemplatePodiumCriteriaTemplate")).FirstOrDefault().DomainObjectRoleVisible)
{
            BeginContext(373, 5381, false);
Write(Html.Kendo().Grid<TemplatePodiumCriteriaTemplate<Guid>>()
    .Name("GridTemplatePodiumCriteriaTemplate")

    .Columns(
    columns =>
       {
           // The key column is bound but hidden so that each row carries the ID that the schema
           // declares as the model Id.
           columns.Bound(o => o.TemplatePodiumCriteriaTemplateID).Title("Id").Hidden();
           // The filter row shows a single text cell with no operator picker. Both the filter and
           // its suggestions match on "contains", so typing "pod" keeps any criterion name that
           // includes those letters.
           columns.Bound(o => o.PodiumCriteria.PodiumCriteriaName).Title("Criterio").Width(280).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains))).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PodiumCriteriaName")).FirstOrDefault().DomainObjectRoleVisible);
           columns.Bound(o => o.TemplatePodiumCriteriaTemplateWeight).Title("Peso").Width(280).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains))).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("TemplatePodiumCriteriaTemplateWeight")).FirstOrDefault().DomainObjectRoleVisible);
           // The client template turns the boolean into a disabled checkbox. When the row's flag
           // is true the template writes checked='checked', and when it is false it writes
           // nothing, so the box is for display only.
           columns.Bound(p => p.TemplatePodiumCriteriaTemplateFirstUnequal).Title("1\u00B0 Factor Desempate").Width(280).ClientTemplate("<center><label class='m-checkbox  m-checkbox--state-accent'><input type='checkbox' disabled #= TemplatePodiumCriteriaTemplateFirstUnequal ? checked='checked' :'' # ><span></span></label><center>").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("TemplatePodiumCriteriaTemplateFirstUnequal")).FirstOrDefault().DomainObjectRoleVisible);
           columns.Bound(p => p.TemplatePodiumCriteriaTemplateSecondUnequal).Title("2\u00B0 Factor Desempate").Width(280).ClientTemplate("<center><label class='m-checkbox  m-checkbox--state-accent'><input type='checkbox' disabled #= TemplatePodiumCriteriaTemplateSecondUnequal ? checked='checked' :'' # ><span></span></label><center>").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("TemplatePodiumCriteriaTemplateSecondUnequal")).FirstOrDefault().DomainObjectRoleVisible);
           // The edit and delete buttons share one column, and that column is shown only when the
           // membership entry named "Command" is visible.
           columns.Command(command =>
          {

              // Text(" ") leaves only the icon and the title tooltip. Click names a client-side
              // function by string, so that function must exist on the page.
              command.Custom("Editar").Text(" ").HtmlAttributes(new { title = "Editar" }).Click("open4EditTemplatePodiumCriteriaTemplate").IconClass("fa fa-pencil");
              command.Custom("Eliminar").Text(" ").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" }).Click("DeleteTemplatePodiumCriteriaTemplate");


          }).Width(256).HtmlAttributes(new { style = "text-align: center;" }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible);
       }
    )
    .HtmlAttributes(new { @class = "grid-scroll" })
    .Reorderable(reorder => reorder.Columns(true))
    .Sortable()
    .Pageable()
    .Scrollable()
    .Resizable(resize => resize.Columns(true))
    .Filterable(ftb => ftb.Mode(Kendo.Mvc.UI.GridFilterMode.Row))
    .DataSource(dataSource => dataSource
    .Custom()
    .Type("aspnetmvc-ajax")
    .PageSize(10).ServerPaging(false)
    .ServerSorting(false)
    .ServerFiltering(false)
    .Transport(transport =>
    {
        // The read request sends identifier as a route value. With server paging, sorting and
        // filtering all off, every row for that identifier arrives in one response and the grid
        // pages it in the browser: 23 rows give three pages of 10, 10 and 3.
        transport.Read(read => read.Action("GetListTemplatePodiumCriteriaTemplate", "PodiumCriteriaTemplate", new { identifier = Model.Identifier }));
        // Delete requests go to the controller's delete action with the same identifier.
        transport.Destroy(update => update.Action("DeleteTemplatePodiumCriteriaTemplate", "PodiumCriteriaTemplate", new { identifier = Model.Identifier }));
    })
    .Schema(schema => schema.Model(p =>
    {
        // Declaring the ID as the schema Id lets the data source tell which row a destroy request
        // refers to.
        p.Id(m => m.TemplatePodiumCriteriaTemplateID);
    })
    .Data("Data")
    .Total("Total")
    .Errors("Errors")
    )
)
);
            EndContext();
}
else
{
            BeginContext(5772, 49, false);
// This view component is written only when the grid's own membership entry is not visible.
Write(await Component.InvokeAsync("UIMessageNoVisible"));
            EndContext();
}
        }
        #pragma warning restore 1998
        /// <summary>
        /// The Razor page activator fills these [RazorInject] properties before ExecuteAsync runs.
        /// Html and Component are the two used above.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.TemplatePodiumCriteriaTemplateViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
