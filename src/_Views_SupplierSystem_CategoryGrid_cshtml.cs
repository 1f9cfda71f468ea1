/*
 * Renders a supplier's category list. It writes the supplier ID into a hidden field. If the
 * membership entry named "grids" is visible, it then emits a Kendo grid of that supplier's
 * categories, whose rows are read page by page through ReadCategory and removed through
 * DeleteCategory on the SupplierSystem controller. Both actions are sent the supplier ID. When
 * that entry is not visible, the UIMessageNoVisible view component is rendered instead. The view's
 * helpers arrive through the injected properties at the end of the class.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_SupplierSystem_CategoryGrid_cshtml), @"mvc.1.0.view", @"/Views/SupplierSystem/CategoryGrid.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Kendo.Mvc;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Indigo.Sinapsis.Core.Domain.IFF;
    using CORE = Indigo.Sinapsis.Core.Domain.Supplier;

    public class _Views_SupplierSystem_CategoryGrid_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.SupplierCategoryViewModel>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            // Each BeginContext/EndContext pair brackets one write and records the position and
            // length of the matching span in the view source, and whether that span is literal
            // text.
            BeginContext(62, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(122, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(178, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(181, 33, false);
// Puts the model's SupplierID into the page as a hidden input, so client-side code has the
// supplier ID.
Write(Html.HiddenFor(m => m.SupplierID));

            EndContext();
            BeginContext(214, 2, true);
            WriteLiteral("\r\n");
            EndContext();
 // Model.MemberShip.Data must hold an entry whose DomainObjectName is exactly "grids"
 // (case-sensitive Equals), because DomainObjectRoleVisible is read straight from the
 // FirstOrDefault result.
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("grids")).FirstOrDefault().DomainObjectRoleVisible)
{
            BeginContext(355, 3765, false);
Write(Html.Kendo().Grid<CORE.SupplierCategory<Guid>>()
                .Name("grids")
                .Columns(columns =>
                {
                    // The key column stays in the grid data but is hidden and unfilterable.
                    columns.Bound(p => p.SupplierCategoryID).Filterable(false).Hidden(true);
                    // Whether this column shows depends on the membership entry named
                    // "CategoryName", which must exist for the same reason as "grids".
                    columns.Bound(p => p.Category.CategoryName).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryName")).FirstOrDefault().DomainObjectRoleVisible).Title("Categoría").Width(150).Filterable(ftb =>
                        ftb.Cell(cell =>
                        {
                            // The row filter cell matches by substring, hides the operator
                            // dropdown and offers suggestions that also use contains.
                            cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                        })
                    );
                })
                .Reorderable(reorder => reorder.Columns(true))
                .HtmlAttributes(new { @class = "grid-scroll" })
                .Sortable()
                .Pageable()
                .Scrollable()
                .Resizable(resize => resize.Columns(true))
                .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                .DataSource(dataSource => dataSource
                    .Custom()
                    .Type("aspnetmvc-ajax")
                    .PageSize(10)
                    .Sort(sort => {
                        // The initial sort is ascending by category name, using the same member
                        // path as the bound column.
                        sort.Add("Category.CategoryName").Ascending();
                    })
                    .ServerPaging(true)
                    .ServerSorting(true)
                    .ServerFiltering(true)
                    .Transport(transport => {
                        // With server paging, sorting and filtering on, every page change sends
                        // those settings plus SupplierID, so page 3 at a page size of 10 asks the
                        // server for rows 21 to 30.
                        transport.Read(read => read.Action("ReadCategory", "SupplierSystem", new { SupplierID = Model.SupplierID }));
                        // Although the lambda parameter is named update, this configures the
                        // delete request.
                        transport.Destroy(update => update.Action("DeleteCategory", "SupplierSystem", new { SupplierID = Model.SupplierID }));
                    })
                    .Schema(schema => {
                        // Names the response fields that hold the rows, the total count used for
                        // paging and any errors.
                        schema
                          .Model(model => {
                              // Setting the ID field is what lets the grid identify which row a
                              // destroy request refers to.
                              model.Id(p => p.SupplierCategoryID);

                          })
                          .Data("Data")
                          .Total("Total")
                          .Errors("Errors");
                    })
                )
            );

            EndContext();
}
else
{
            BeginContext(4138, 49, false);
// Shown in place of the grid when the "grids" entry is not visible.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

            EndContext();
}

        }
        #pragma warning restore 1998
        /// <summary>
        /// RazorInject properties are filled in by the framework before ExecuteAsync runs; Html and
        /// Component are the ones this view uses.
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
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.SupplierCategoryViewModel> Html { get; private set; }
    }
}
