/*
 * Renders the category grid for a bidding in an editing view, typed to a BiddingViewModel. It
 * writes the bidding ID as a hidden field and then picks a grid layout by the model's
 * StatusBidding flag. Each layout is shown only if the membership entry named "gridcategoryedit"
 * is visible; otherwise a view component message is shown instead. Both grids page, sort and
 * filter on the server through the ReadCategoryEdit action of BiddingSystem, filtered by the
 * current BiddingID. Column visibility is looked up by name in the same membership list.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_GridCategoryEdit_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/GridCategoryEdit.cshtml")]
namespace AspNetCore {
    #pragma warning disable 1591

    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Mvc.ViewFeatures.Buffers;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Html;
    using Kendo.Mvc.UI;

    #line default
    #line hidden
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"39abe1207224394214758cf0d3a4da8f6f58f878", @"/_BiddingSystem/GridCategoryEdit.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"d6af3c43df9411fb35e53e69bba886226531e551", @"/_ViewImports.cshtml")]
    public class _Views_BiddingSystem_GridCategoryEdit_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        #line hidden
        /// <summary>
        /// The framework sets these injected helpers when it activates the page, so they are ready
        /// before ExecuteAsync runs.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }
        #pragma warning disable 1998
        /// <summary>
        /// Builds the whole page output in order: three line breaks, the hidden ID, then one of
        /// four outcomes, from two status branches times two visibility results.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
            // Emits a hidden input bound to BiddingID, so the page carries the bidding's
            // identifier alongside the grid.
            Write(Html.HiddenFor(m => m.BiddingID));
            WriteLiteral("\r\n");

            // A false StatusBidding gives the editable layout with a delete command column; a true
            // one gives a read-only layout without it.
            if (!Model.StatusBidding)
            {
 // Relies on an entry named "gridcategoryedit" being present in MemberShip.Data, since
 // FirstOrDefault yields null when none matches and the property read then fails.
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridcategoryedit")).FirstOrDefault().DomainObjectRoleVisible)
{
            Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Bidding.BiddingCategory<Guid>>()
        .Name("gridcategoryedit")
        .Columns(columns =>
        {
            // The key column is kept but hidden and unfilterable, so each row still carries
            // BiddingCategoryID for the delete request.
            columns.Bound(p => p.BiddingCategoryID).Filterable(false).Hidden(true);
            // The filter cell matches with "contains" and hides the operator picker, so typing
            // "lim" keeps any category whose name contains that text.
            columns.Bound(p => p.Category.CategoryName).Title("Categoría").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains))).Width(700);
            // The icon-only "Eliminar" button calls the client-side function DeleteCategory on
            // click. The whole column shows only if the "Command" membership entry is visible.
            columns.Command(command => { command.Custom("Eliminar").Text(" ").Click("DeleteCategory").IconClass("fa fa-trash-o").HtmlAttributes(new { title="Eliminar" }); }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" }).Width(570);
        })
        .HtmlAttributes(new { @class = "grid-scroll" })
        .Reorderable(reorder => reorder.Columns(true))
        .Scrollable()
        .Sortable()
        .Pageable()
        .Resizable(resize => resize.Columns(true))
        .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
        .DataSource(dataSource => dataSource
            .Custom()
            .Type("aspnetmvc-ajax")
            .Sort(sort => sort.Add("Category.CategoryName").Ascending())
            .PageSize(10)
            .ServerPaging(true)
            .ServerSorting(true)
            .ServerFiltering(true)
            .Transport(transport =>
            {
                // With PageSize 10 and server paging, asking for page 3 sends the paging request
                // here for rows 21 to 30, plus the BiddingID route value.
                transport.Read(read => read.Action("ReadCategoryEdit", "BiddingSystem", new { BiddingID = Model.BiddingID }));
                // The data source sends removed rows to DeleteCategoryEdit and identifies them by
                // the BiddingCategoryID set as the model Id.
                transport.Destroy(update => update.Action("DeleteCategoryEdit", "BiddingSystem"));
            })
            .Schema(schema => schema
                .Model(model => model.Id(p => p.BiddingCategoryID))
                .Data("Data")
                .Total("Total")
                .Errors("Errors")
            )
        ));
}
else
{
            // Shown in place of the grid when the role may not see it.
            Write(await Component.InvokeAsync("UIMessageNoVisible"));
}
            }
            else
            {
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridcategoryedit")).FirstOrDefault().DomainObjectRoleVisible)
{
            // Read-only layout: it has no command column and no fixed widths, and it leaves out
            // the scrolling and column resizing of the editable layout.
            Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Bidding.BiddingCategory<Guid>>()
        .Name("gridcategoryedit")
        .Columns(columns =>
        {
            columns.Bound(p => p.BiddingCategoryID).Filterable(false).Hidden(true);
            // Same visibility lookup and contains-filter as the editable grid.
            columns.Bound(p => p.Category.CategoryName).Title("Categoría").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));
        })
        .HtmlAttributes(new { @class = "grid-scroll" })
        .Sortable()
        .Pageable()
        .Reorderable(reorder => reorder.Columns(true))
        .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
        .DataSource(dataSource => dataSource
            .Custom()
            .Type("aspnetmvc-ajax")
            .Sort(sort => sort.Add("Category.CategoryName").Ascending())
            .PageSize(10)
            .ServerPaging(true)
            .ServerSorting(true)
            .ServerFiltering(true)
            .Transport(transport =>
            {
                // The read and destroy endpoints match the editable layout, so both grids load the
                // same category data.
                transport.Read(read => read.Action("ReadCategoryEdit", "BiddingSystem", new { BiddingID = Model.BiddingID }));
                transport.Destroy(update => update.Action("DeleteCategoryEdit", "BiddingSystem"));
            })
            .Schema(schema => schema
                .Model(model => model.Id(p => p.BiddingCategoryID))
                .Data("Data")
                .Total("Total")
                .Errors("Errors")
            )
        ));
}
else
{
            // Same fallback message as the editable branch when the grid is not visible.
            Write(await Component.InvokeAsync("UIMessageNoVisible"));
}
            }
            
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
