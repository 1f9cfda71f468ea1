/*
 * Renders a team's member list as an interactive grid, guarded by per-element visibility flags
 * taken from the model's membership data. Rendering first writes a hidden field carrying the
 * model's Identifier. It then looks up the "GridTeamMember" entry to decide between two outcomes.
 * If that entry is visible, it emits a Kendo grid whose columns and command buttons are each shown
 * or hidden by their own named entry, and whose rows are loaded and deleted through the TeamSystem
 * controller. Otherwise it renders the "UIMessageNoVisible" view component in place of the grid.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_TeamSystem_TeamMemberGrid_cshtml), @"mvc.1.0.view", @"/Views/TeamSystem/TeamMemberGrid.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Indigo.Sinapsis.Core.Domain;
    using Indigo.Sinapsis.Core.Domain.Team;
    using Indigo.Sinapsis.Core.Domain.IFF;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Indigo.Sinapsis.UI.WebAdmin;
    using DevExpress.AspNetCore;
    using DevExpress.AspNetCore.Reporting;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.TagHelpers;

    #line default
    #line hidden
    using WebSite.Models.Extender;

    #line default
    #line hidden
    using Kendo.Mvc.Extensions;

    #line default
    #line hidden

    #line default
    #line hidden

    #line default
    #line hidden
    /// <summary>
    /// Typed to TeamMemberViewModel, so Model exposes Identifier and the MemberShip.Data collection
    /// that drives every visibility decision below.
    /// </summary>
    public class _Views_TeamSystem_TeamMemberGrid_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.TeamMemberViewModel>
    {

        #pragma warning disable 1998
        /// <summary>
        /// Writes output in document order, so the hidden Identifier field always precedes either
        /// the grid or the fallback message.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            BeginContext(148, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(151, 33, false);
            // Emits a hidden input bound to Model.Identifier, keeping the current team's
            // identifier in the page alongside the grid.
            Write(Html.HiddenFor(m => m.Identifier));

            EndContext();
            BeginContext(184, 4, true);
            WriteLiteral("\r\n\r\n");
            EndContext();
      

      // Each visibility check takes the first MemberShip.Data entry whose DomainObjectName equals
      // the given string exactly (ordinal, case-sensitive) and reads its DomainObjectRoleVisible
      // flag.
      if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridTeamMember")).FirstOrDefault().DomainObjectRoleVisible)
      {

#line default
#line hidden
            BeginContext(338, 5260, false);
            Write(Html.Kendo().Grid<TeamMember<Guid>>()
            .Name("GridTeamMember")
            .Columns(columns =>
            {

                // The key column stays bound but hidden, so row data still carries TeamMemberID
                // for the schema's Id and the row commands.
                columns.Bound(o => o.TeamMemberID).Title("Id").Hidden();
                // Filtering appears in the header row, because the grid uses GridFilterMode.Row,
                // and uses a fixed "contains" operator with the operator picker hidden, so typing
                // "ana" matches any name containing that text.
                columns.Bound(o => o.TeamMemberName).Title("Nombre").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("TeamMemberName")).FirstOrDefault().DomainObjectRoleVisible).Width(360).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));
                columns.Bound(o => o.TeamFunction.TeamFunctionName).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("TeamFunctionName")).FirstOrDefault().DomainObjectRoleVisible).Width(360).Title("Función").Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));
                // The client template renders the boolean as a disabled checkbox, checked only
                // when TeamMemberState is true, so the value shows but cannot be edited in the
                // grid.
                columns.Bound(p => p.TeamMemberState).Title("Estado").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("TeamMemberState")).FirstOrDefault().DomainObjectRoleVisible).Width(200).ClientTemplate("<center><label class='m-checkbox  m-checkbox--state-accent'><input type='checkbox' disabled #= TeamMemberState ? checked='checked' :'' # ><span></span></label><center>");
                columns.Bound(p => p.TeamMemberAdmin).Title("Administrador").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("TeamMemberAdmin")).FirstOrDefault().DomainObjectRoleVisible).Width(200).ClientTemplate("<center><label class='m-checkbox  m-checkbox--state-accent'><input type='checkbox' disabled #= TeamMemberAdmin ? checked='checked' :'' # ><span></span></label><center>");
                // The whole command column is shown or hidden by the single "Command" entry, not
                // by a separate entry per button.
                columns.Command(command =>
                {
                    // Both buttons have a blank text and rely on their icon and title attribute,
                    // and their clicks go to client-side functions named open4Edit and Delete.
                    command.Custom("btnedit").Text(" ").HtmlAttributes(new { title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
                    command.Custom("btndelete").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" });
                }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" }).Width(168);
            })
            .HtmlAttributes(new { @class = "grid-scroll" })
            .Reorderable(reorder => reorder.Columns(true))
            .Sortable()
            .Scrollable()
            .Pageable()
            .Resizable(resize => resize.Columns(true))
            .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                          .DataSource(dataSource => dataSource
                .Custom()
                               .Type("aspnetmvc-ajax")
                               .Sort(sort => sort.Add("TeamMemberName").Ascending())
                               .PageSize(10)
                               .ServerPaging(true)
                               .ServerSorting(true)
                               .ServerFiltering(true)
                               .Transport(transport =>
                               {
                                   // Reads go to TeamSystem.GetListTeamMember with the team
                                   // Identifier, and the server does the paging, sorting and
                                   // filtering. With a page size of 10 and an initial ascending
                                   // sort on TeamMemberName, page 3 asks the server for rows 21 to
                                   // 30 in name order. The response must carry the fields Data,
                                   // Total and Errors, as named in the schema.
                                   transport.Read(read => read.Action("GetListTeamMember", "TeamSystem", new { Identifier = Model.Identifier }));
                                   // Destroy requests go to TeamSystem.DeleteTeamMember with the
                                   // same Identifier, and the schema's Id on TeamMemberID
                                   // identifies which row is removed.
                                   transport.Destroy(update => update.Action("DeleteTeamMember", "TeamSystem", new { Identifier = Model.Identifier }));

                               })
                               .Schema(schema => schema
                               .Model(model => model.Id(p => p.TeamMemberID))
                               .Data("Data")
                               .Total("Total")
                               .Errors("Errors"))
            )
            );

            #line default
            #line hidden
            EndContext();

      }
      else
      {
        
#line default
#line hidden
            BeginContext(5618, 49, false);
   // When the grid is not visible, this view component's output takes the grid's place.
   Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
                                    
      }

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are set by the Razor runtime when the page is activated. The view uses
        /// Html for the hidden field and the grid, and Component for the fallback message.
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
        public IHtmlHelper<WebSite.Models.Extender.TeamMemberViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
