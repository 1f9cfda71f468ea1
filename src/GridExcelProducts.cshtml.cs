/*
 * Renders a product list for the ProductSystem area as a Kendo grid, or a fallback message when
 * the current membership data hides the grid. The assembly attribute ties this class to the view
 * path /Views/ProductSystem/GridExcelProducts.cshtml so MVC can find it by that path. ExecuteAsync
 * reads the page model's MemberShip.Data to decide both whether the whole grid appears and which
 * columns are visible. The page's injected helper properties must be set before ExecuteAsync runs,
 * because the grid is built through Html and the fallback through Component.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_ProductSystem_GridExcelProducts_cshtml), @"mvc.1.0.view", @"/Views/ProductSystem/GridExcelProducts.cshtml")]
namespace AspNetCore
{
    #line hidden
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Mvc.Razor;
    using global::Microsoft.AspNetCore.Mvc.TagHelpers;
    using global::Microsoft.AspNetCore.Html;
    using global::WebSite;

    #line default
    #line 1 "C:\_Working\SolutionDotNet\Indigo.Sinapsis.UI.WebAdmin\Views\_ViewImports.cshtml"
    using global::Microsoft.AspNetCore.Mvc.Rendering;

    #line default
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Indigo.Sinapsis.Core.Models;
    using Indigo.Sinapsis.Core.Domain;
    using Indigo.Sinapsis.Core.Domain.IFF;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Indigo.Sinapsis.Core.Domain.Membership.DataNameApplication;
    using Indigo.Sinapsis.Core.Domain.Product;
    using Indigo.Sinapsis.Core.Models.Application;
    using Indigo.Sinapsis.UI.WebAdmin;
    using Indigo.Sinapsis.UI.WebAdmin.Models;
    using Indigo.Sinapsis.UI.WebAdmin.Models.ViewModels;
    using System.Threading.Tasks;
    using Indigo.Sinapsis.UI.WebAdmin.Models.Membership;
    using Indigo.Sinapsis.UI.WebAdmin.Models.Partial;
    using Indigo.Sinapsis.UI.WebAdmin.Models.Product;

    /// <summary>
    /// View page typed to ProductViewModel, so Model is a ProductViewModel and its MemberShip.Data
    /// list drives every visibility decision below.
    /// </summary>
    public class _Views_ProductSystem_GridExcelProducts_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.ProductViewModel>
    {
        /// <summary>
        /// Writes the page body in order: two line breaks, then either the grid markup or the
        /// output of the UIMessageNoVisible view component, never both.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // BeginContext and EndContext bracket each write with the start offset and length of
            // the matching span in the view source and a flag for literal text; the numbers
            // identify source spans and do not affect the output.
            BeginContext(61, 2, true);
            WriteLiteral("\r\n");
            EndContext();


            BeginContext(112, 2, true);
            WriteLiteral("\r\n");
            EndContext();

#line 13 "C:\_Working\SolutionDotNet\Indigo.Sinapsis.PrecompiledViews\Views\ProductSystem\GridExcelProducts.cshtml"
            // Takes the first membership entry whose DomainObjectName equals "grid" with a
            // case-sensitive ordinal comparison, and uses its DomainObjectRoleVisible flag to
            // choose between the grid and the message.
            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("grid")).FirstOrDefault().DomainObjectRoleVisible)
            {
                BeginContext(306, 5766, false);
                // Builds the grid named "grid". Its data source is set to aspnetmvc-ajax, reads
                // from the ReadBidding action of ProductSystem, and turns server paging, sorting
                // and filtering off. So one read returns the whole set, and paging, sorting and
                // the row filters run in the browser. With PageSize(10), for example, 35 returned
                // products show as four pages of 10, 10, 10 and 5 rows. The schema takes rows,
                // count and errors from the Data, Total and Errors fields of the response.
                Write(Html.Kendo().Grid<Product<Guid>>()
                            .Name("grid")
                            .Columns(columns =>
                            {

                                /*Evaluates visible and filterable conditions*/
                                columns.Bound(p => p.ProductSKU).Title("Sku").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductSKU")).FirstOrDefault().DomainObjectRoleVisible).Filterable(false);
                                // Each text column gets a row filter cell that matches with
                                // "contains", hides the operator picker, and suggests values by
                                // the same contains rule. Visibility is looked up by the column's
                                // property name in the same way as the grid flag.
                                columns.Bound(p => p.ProductName).Title("Nombre").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }); });
                                columns.Bound(p => p.ProductLookUp).Title("Texto de búsqueda").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductLookUp")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }); });
                                // Nested paths such as ProductType.ProductTypeName bind to a
                                // property of a related object, while the visibility key is only
                                // the last segment, ProductTypeName.
                                columns.Bound(p => p.ProductType.ProductTypeName).Title("Tipo").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductTypeName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }); });
                                columns.Bound(p => p.PackageUnit.PackageUnitName).Title("Unidad de paquete").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PackageUnitName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }); });
                                columns.Bound(p => p.TypeSaleTax.TypeSaleTaxName).Title("Tipo de impuesto").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("TypeSaleTaxName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }); });
                                // Boolean columns are shown through a client template instead of
                                // the default text, so no filter is configured here. The Kendo
                                // template writes checked='checked' into a checkbox when
                                // ProductPriceControl is truthy and nothing otherwise.
                                columns.Bound(p => p.ProductPriceControl).Title("Control de precio ?").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductPriceControl")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("<input type='checkbox' #= ProductPriceControl ? checked='checked' :'' # />");
                                columns.Bound(p => p.Manufacturer.ManufacturerName).Title("Fabricante").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ManufacturerName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }); });
                                columns.Bound(p => p.Category.CategoryName).Title("Categoría").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }); });
                                // Same checkbox template as the price-control column, applied to
                                // ProductState.
                                columns.Bound(p => p.ProductState).Title("Estado").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductState")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("<input type='checkbox' #= ProductState ? checked='checked' :'' # />");

                            })
                            .HtmlAttributes(new { @class = "grid-scroll" })
                            .Reorderable(reorder => reorder.Columns(true))
                            .Sortable()
                            .Pageable()
                            .Resizable(resize => resize.Columns(true))
                            .Scrollable(s => s.Enabled(true))
                            .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                            .DataSource(dataSource => dataSource
                                .Custom()
                                .Type("aspnetmvc-ajax")
                                .PageSize(10)
                                .ServerPaging(false)
                                .ServerSorting(false)
                                .ServerFiltering(false)
                                .Transport(transport => transport.Read(read => read.Action("ReadBidding", "ProductSystem")))
                                .Schema(schema => schema.Data("Data").Total("Total").Errors("Errors"))
                            ));
                // Closes the span opened with offset 306 and length 5766, which covers the whole
                // grid expression.
                EndContext();
            }
            else
            {
                BeginContext(6092, 49, false);
                // Awaited because view component invocation is asynchronous; the component's HTML
                // is written in place of the grid.
                Write(await Component.InvokeAsync("UIMessageNoVisible"));
                EndContext();
            }

#line default
#line hidden
        }

        /// <summary>
        /// Properties marked RazorInject are filled from the request's services when the page is
        /// activated, before ExecuteAsync; the private setters keep other code from replacing them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Component is the helper used to invoke UIMessageNoVisible when the grid is hidden.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed to ProductViewModel, and its Kendo() extension is the entry point for the
        /// grid builder.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.ProductViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
