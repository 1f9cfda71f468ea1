/*
 * Renders a bidding product page that writes three line breaks and then, only when the view
 * model's Error flag is set, either a Kendo grid of bidding products or the "UIMessageNoVisible"
 * view component in its place. Which of the two appears, and which grid columns show, is decided
 * by entries in Model.MemberShip.Data looked up by DomainObjectName. The grid fetches its rows by
 * Ajax from the ReadBiddingExcelError action on the BiddingSystem controller and pages, sorts and
 * filters them in the browser.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_GridProductsEdit_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/GridProductsEdit.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "D:\MisProyectos\AdminSinapsis\WebSite\WebSite\Views\_ViewImports.cshtml"
using WebSite;

#line default
#line hidden
#line 2 "D:\MisProyectos\AdminSinapsis\WebSite\WebSite\Views\_ViewImports.cshtml"
using WebSite.Models.Extender;

#line default
#line hidden
#line 3 "D:\MisProyectos\AdminSinapsis\WebSite\WebSite\Views\_ViewImports.cshtml"
using Indigo.UI.WebAdmin.Controllers;

#line default
#line hidden
#line 4 "D:\MisProyectos\AdminSinapsis\WebSite\WebSite\Views\_ViewImports.cshtml"
using Indigo.UI.WebAdmin.Extends.Security;

#line default
#line hidden
#line 1 "D:\MisProyectos\AdminSinapsis\WebSite\WebSite\Views\BiddingSystem\GridProductsEdit.cshtml"
using Kendo.Mvc.UI;

#line default
#line hidden
#line 2 "D:\MisProyectos\AdminSinapsis\WebSite\WebSite\Views\BiddingSystem\GridProductsEdit.cshtml"
using Indigo.Sinapsis.Core.Domain.Bidding;

#line default
#line hidden
#line 3 "D:\MisProyectos\AdminSinapsis\WebSite\WebSite\Views\BiddingSystem\GridProductsEdit.cshtml"

#line default
#line hidden
    using Microsoft.AspNetCore.Mvc.Razor.Internal;
    using Microsoft.AspNetCore.Html;
    #nullable restore
    /// <summary>
    /// The page is typed to BiddingViewModel, and its output depends on Model.Error and
    /// Model.MemberShip.Data.
    /// </summary>
    public class _Views_BiddingSystem_GridProductsEdit_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    #nullable disable
    {
        /// <summary>
        /// These injected helpers are assigned before ExecuteAsync runs; of them, the body uses
        /// Html to build the grid and Component to render the fallback message.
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
        public IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }
        #pragma warning disable 1998
        /// <summary>
        /// Writes each piece of output in order, with each BeginContext/EndContext pair bracketing
        /// a single write.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            BeginContext(61, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(112, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(168, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 4 "D:\MisProyectos\AdminSinapsis\WebSite\WebSite\Views\BiddingSystem\GridProductsEdit.cshtml"
  
    // When Error is false, the page ends after the three line breaks already written.
    if (Model.Error)
    {

        // The entry named "gridexcel2" in the membership data decides; without one, the message
        // below is shown.
        if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridexcel2")).FirstOrDefault()?.DomainObjectRoleVisible == true)
        {


#line default
#line hidden
#nullable restore
            BeginContext(3928, 2182, false);
#line 10 "D:\MisProyectos\AdminSinapsis\WebSite\WebSite\Views\BiddingSystem\GridProductsEdit.cshtml"
             // The grid name matches the membership entry checked above. Its data source reads all
             // rows in one request; with server paging, sorting and filtering switched off, the
             // browser does that work and shows five rows per page. It expects a response whose
             // Data, Total and Errors fields hold the rows, the count and any errors.
             Write(Html.Kendo().Grid<BiddingProduct<Guid>>()
            .Name("gridexcel2")
            .Columns(columns =>
            {
                columns.Bound(p => p.Product.ProductSKU).Title("Producto");
                // Column visibility is taken from the DomainObjectRoleVisible of the entry named
                // "ProductName". The filter cell matches by "contains" and hides the operator
                // picker.
                columns.Bound(p => p.Product.ProductName).Title("Nombre Producto").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
                {
                    cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                }
                ));
                // The client template runs in the browser, where #: ... # writes the value
                // HTML-encoded. A null comment becomes an empty string before substring, so the
                // cell shows " ...". A 40-character comment shows its first 26 characters followed
                // by "...", and the full text sits in the tooltip. A 10-character comment shows in
                // full, still followed by "...".
                columns.Bound(p => p.BiddingProductComment).Title("Comentario").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductComment")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: BiddingProductComment #'> #: (BiddingProductComment || '').substring(0,26) # ...</a>");
            }).HtmlAttributes(new { @class = "grid-scroll" })
             .Reorderable(reorder => reorder.Columns(true))
             .Sortable()
             .Pageable()
              .Resizable(resize => resize.Columns(true))
               .Filterable(ftb => ftb.Mode(GridFilterMode.Menu))
                 .DataSource(dataSource => dataSource
                  .Custom()
                   .Type("aspnetmvc-ajax")
                   .PageSize(5)
                   .ServerPaging(false).ServerSorting(false).ServerFiltering(false)
                   .Transport(transport => transport.Read(read => read.Action("ReadBiddingExcelError", "BiddingSystem")))
                   .Schema(schema => schema
                   .Data("Data")
                   .Total("Total")
                   .Errors("Errors"))
                   ));
#line default
#line hidden
            // Closes the context that was opened before the grid was written.
            EndContext();
#nullable disable
#nullable restore
#line 34 "D:\MisProyectos\AdminSinapsis\WebSite\WebSite\Views\BiddingSystem\GridProductsEdit.cshtml"
                    



        }
        else
        {

#line default
#line hidden
#nullable disable
#nullable restore
            BeginContext(6146, 49, false);
#line 39 "D:\MisProyectos\AdminSinapsis\WebSite\WebSite\Views\BiddingSystem\GridProductsEdit.cshtml"
             // The view component call is awaited so that its HTML is written at this point in the
             // output.
             Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#nullable disable
#nullable restore
#line 39 "D:\MisProyectos\AdminSinapsis\WebSite\WebSite\Views\BiddingSystem\GridProductsEdit.cshtml"
                                                                    ;
        }
    }

#line default
#line hidden
#nullable disable
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
