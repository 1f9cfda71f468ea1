/*
 * Renders the menu-permission editor for one role: a hidden text box holding the model's RoleID,
 * then a Kendo grid of MenuRole<Guid> rows. The assembly attribute registers the class as the view
 * at /Views/MembershipSystem/GridMenu.cshtml. ExecuteAsync writes the literal markup and the
 * helper output in page order. The grid fetches its rows from MembershipSystem/ReadMenu, filtered
 * by the model's RoleID, and posts edited rows to MembershipSystem/UpdateMenu.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_MembershipSystem_GridMenu_cshtml), @"mvc.1.0.view", @"/Views/MembershipSystem/GridMenu.cshtml")]
namespace AspNetCore
{
    using global::System;
    using global::System.Threading.Tasks;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Kendo.Mvc.UI;
    using global::Kendo.Mvc.UI.Fluent;
    
    public class _Views_MembershipSystem_GridMenu_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.MenuRoleViewModel>
    {
        #line hidden
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.MenuRoleViewModel> Html { get; private set; }
        #pragma warning disable 1998
        /// <summary>
        /// Output order matters: each Begin/EndContext pair wraps one write, so the hidden div
        /// closes before the grid markup starts.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(64, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(116, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(172, 51, true);
            WriteLiteral("\r\n<div class=\"col-md-4\" style=\"display:none\">\r\n    ");
            EndContext();
            BeginContext(224, 71, false);
    // The wrapping div has display:none, so this RoleID input is in the page but not visible; it
    // holds the same value passed to the read action below.
    Write(Html.TextBoxFor(m => m.RoleID, new { @class = "form-control m-input" }));

            EndContext();
            BeginContext(295, 10, true);
            WriteLiteral("\r\n</div>\r\n");
            EndContext();
            BeginContext(307, 2533, false);
// Rows are grouped by Principal and paged 10 at a time. ServerOperation(false) means paging,
// sorting, filtering and grouping run in the browser on the rows ReadMenu returned. Batch(true)
// lets edited rows be sent to UpdateMenu together rather than one request per row.
Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Membership.MenuRole<System.Guid>>()
        .Name("GridMenu")
        .Columns(columns =>
        {
            // MenuRoleID is bound but hidden; it is also declared as the model Id below, which the
            // data source uses to tell rows apart when sending updates.
            columns.Bound(p => p.MenuRoleID).Filterable(false).Hidden();
            // The filter row shows a text cell that matches with "contains" and hides the operator
            // picker.
            columns.Bound(o => o.Menu.MenuName).Width(100).Title("Menu").Filterable(ftb => ftb.Cell(cell =>
            {
                cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
            }));
            columns.Bound(o => o.Menu.MenuDescription).Width(200).Title("Descripción").Filterable(ftb => ftb.Cell(cell =>
            {
                cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
            }));
            // In display mode the row shows a disabled switch that is checked when MenuRoleVisible
            // is true. In inline edit mode the "CheckBox" editor template is used instead.
            columns.Bound(e => e.MenuRoleVisible).Title("Visible").Width(80).Filterable(false).EditorTemplateName("CheckBox")
            .ClientTemplate("<center><label class='m-switch m-switch--outline m-switch--icon m-switch--accent'><input type='checkbox' disabled #= MenuRoleVisible ? checked='checked' :'' #><span></span></label><center>");
            // Edit, Update and Cancel get a single space as label, so the buttons carry no visible
            // text.
            columns.Command(command => { command.Edit().Text(" ").UpdateText(" ").CancelText(" "); }).Width(120).HtmlAttributes(new { style = "text-align: center;" });
        })
        .HtmlAttributes(new { @class = "grid-scroll" })
        .Reorderable(reorder => reorder.Columns(true))
        .Scrollable()
        .Sortable()
        .Editable(editable => editable.Mode(GridEditMode.InLine))
        .Pageable()
        .Resizable(resize => resize.Columns(true))
        .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
        .DataSource(dataSource => dataSource
        .Ajax()
        .Group(groups => groups.Add(p => p.Principal))
        .Batch(true)
        .PageSize(10)
        .ServerOperation(false)
        .Model(model =>
        {
            model.Id(m => m.MenuRoleID);
            // Locking the menu name and description keeps inline edits away from these two
            // columns.
            model.Field(p => p.Menu.MenuName).Editable(false);
            model.Field(p => p.Menu.MenuDescription).Editable(false);

        })
        .Read(read => read.Action("ReadMenu", "MembershipSystem", new { RoleID = Model.RoleID }))
        .Update(update => update.Action("UpdateMenu", "MembershipSystem"))));

            EndContext();
        }
        #pragma warning restore 1998
    }
}
