/*
 * Renders the product update grid for a ProductViewModel, gated by visibility flags in the model's
 * membership data. ExecuteAsync first reads the entry whose domain object name is "grid". When
 * that entry is visible, it writes a Kendo grid whose SKU, name and state columns are each shown
 * or hidden by their own membership entry, with rows fetched from the ProductSystem controller's
 * ReadUpdate action. Otherwise it renders the UIMessageNoVisible view component instead. The
 * injected Html and Component helpers at the end of the class must be set before ExecuteAsync
 * runs.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_ProductSystem_GridUpdate_cshtml), @"mvc.1.0.view", @"/Views/ProductSystem/GridUpdate.cshtml")]
namespace AspNetCore
{
    #line 1 "d:\source\framework\WebSite\Views\ProductSystem\GridUpdate.cshtml"
    using System.Threading.Tasks;

    #line default
    #line hidden
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    #line 3 "d:\source\framework\WebSite\Views\ProductSystem\GridUpdate.cshtml"
    using System.Linq;
    using System;
    using System.Threading.Tasks;
    using DevExpress.XtraReports.UI;
    using DevExpress.AspNetCore.Reporting.WebDocumentViewer;
    using DevExpress.AspNetCore.Reporting.ReportDesigner;
    using Kendo.Mvc.UI;
    using WebSite.Controllers;
    using DevExpress.AspNetCore;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Mvc.TagHelpers;

    #line default
    #line hidden
    using Kendo.Mvc.UI.Fluent;
    #line 2 "d:\source\framework\WebSite\Views\ProductSystem\GridUpdate.cshtml"
    using WebSite.Models.Extender;

    #line default
    #line hidden
    /// <summary>
    /// The SHA1 checksums pair this class with the view file and the shared imports file it renders
    /// from.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"a773875a8557748d88c433b5b697c10112ff1944", @"/Views/ProductSystem/GridUpdate.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"ec49ef1de273f14b992c753bc5b6643b731a8d26", @"/_ViewImports.cshtml")]
    public class _Views_ProductSystem_GridUpdate_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<ProductViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// The whole output depends on one branch chosen from the model's membership data.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(61, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 4 "d:\source\framework\WebSite\Views\ProductSystem\GridUpdate.cshtml"
             // Only the first membership entry named "grid" counts, and its
             // DomainObjectRoleVisible flag picks between the grid and the not-visible message.
             if (Model.MemberShip
                .Data
                .Where(i => i.DomainObject.DomainObjectName.Equals("grid"))
                .FirstOrDefault().DomainObjectRoleVisible)
            {
                BeginContext(250, 3458, false);
#line 8 "d:\source\framework\WebSite\Views\ProductSystem\GridUpdate.cshtml"
            Write(Html.Kendo().Grid<global::Indigo.Sinapsis.Core.Domain.Product.Product<Guid>>()
                .Name("grid")
                .Columns(columns =>
                {
                    // The ID is bound but hidden and unfilterable, so each row still carries its
                    // key on the client.
                    columns.Bound(p => p.ProductID).Filterable(false).Hidden(true);
                    // Each column repeats the membership lookup with its own name, so a role can
                    // hide one field while the grid stays shown; its filter is a row cell that
                    // matches by substring, with the operator menu hidden.
                    columns.Bound(p => p.ProductSKU).
                    Title("Sku")
                    .Visible(Model.MemberShip
                    .Data
                    .Where(i => i.DomainObject.DomainObjectName.Equals("ProductSKU"))
                    .FirstOrDefault().DomainObjectRoleVisible)
                    .Filterable(ftb => ftb.Cell(cell => {
                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                    }));
                    // The template shows the first 36 characters of the name followed by an
                    // ellipsis, and puts the full name in the tooltip title; the #: syntax
                    // HTML-encodes the value.
                    columns.Bound(p => p.ProductName)
                    .Title("Nombre")
                    .Visible(Model.MemberShip
                    .Data
                    .Where(i => i.DomainObject.DomainObjectName.Equals("ProductName"))
                    .FirstOrDefault().DomainObjectRoleVisible)
                    .ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: ProductName #'> #: ProductName.substring(0,36) # ...</a>")
                    .Width(200)
                    .Filterable(ftb => ftb.Cell(cell =>
                    {
                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                    }));
                    // The state appears as a disabled checkbox, checked when ProductState is true,
                    // so it cannot be edited from the grid.
                    columns.Bound(p => p.ProductState)
                    .Title("Estado")
                    .Visible(Model.MemberShip
                    .Data
                    .Where(i => i.DomainObject.DomainObjectName.Equals("ProductState"))
                    .FirstOrDefault().DomainObjectRoleVisible)
                    .ClientTemplate("<center><label class='m-checkbox  m-checkbox--state-accent'><input type='checkbox' disabled #= ProductState ? checked='checked' :'' # ><span></span></label><center>");
                })
            .HtmlAttributes(new { @class = "grid-scroll" })
            .Reorderable(reorder => reorder.Columns(true))
            .Scrollable(s => s.Enabled(true))
            .Resizable(resize => resize.Columns(true))
            .Sortable()
            .Pageable()
            .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
            .DataSource(dataSource => dataSource
                .Custom()
                .Type("aspnetmvc-ajax")
                .PageSize(15)
                .ServerPaging(false)
                .ServerSorting(false)
                .ServerFiltering(false)
                .Transport(transport =>
                {
                    // All rows load from ReadUpdate in one request. With server paging, sorting
                    // and filtering off, the browser does the sorting, filtering and 15-row
                    // paging. The response must expose Data, Total and Errors fields.
                    transport.Read(read =>
                    {
                        read.Action("ReadUpdate", "ProductSystem");
                    });
                })
                .Schema(schema => schema.Data("Data").Total("Total").Errors("Errors")
                )
            )
        );
#line default
#line hidden
                EndContext();
            }
            else
            {
                BeginContext(3728, 49, false);
#line 83 "d:\source\framework\WebSite\Views\ProductSystem\GridUpdate.cshtml"
           // This view component replaces the grid whenever the "grid" entry is not visible.
           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                EndContext();
            }
#line 84 "d:\source\framework\WebSite\Views\ProductSystem\GridUpdate.cshtml"
             
        }
        /// <summary>
        /// These properties are filled by injection before the page executes; Html builds the grid
        /// and Component renders the fallback message.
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<ProductViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
