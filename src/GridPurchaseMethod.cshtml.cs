/*
 * Renders the purchase-method list as a Kendo grid, or a not-visible message, depending on
 * per-element visibility flags in the model's membership data. ExecuteAsync first looks up the
 * membership entry named "Grid". If that entry is visible, it writes the grid, whose name column
 * and command column each consult their own entry ("PurchaseMethodName", "Command"). Otherwise it
 * writes the "UIMessageNoVisible" view component. Rows are not part of the model: the grid
 * requests them from the PurchaseMethod controller's actions in the browser.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PurchaseMethod_GridPurchaseMethod_cshtml), @"mvc.1.0.view", @"/Views/PurchaseMethod/GridPurchaseMethod.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using Kendo.Mvc;
    using Kendo.Mvc.Export;
    using Kendo.Mvc.SpreadSheet;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using WebSite;
    using WebSite.CustomHtmlHelpers.SinapsisHelpers;
    using Microsoft.AspNetCore.Razor;
    using System.Text.Encodings.Web;
    using Microsoft.AspNetCore.Html;
    using Kendo.Mvc.UI.Fluent;
    
    /// <summary>
    /// Typed to PurchaseMethodViewModel, whose MemberShip.Data supplies the visibility flags; the
    /// grid rows themselves are typed as PurchaseMethod&lt;Guid&gt;.
    /// </summary>
    public class _Views_PurchaseMethod_GridPurchaseMethod_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PurchaseMethodViewModel>
    {
        #line hidden
        
        /// <summary>
        /// Writes a single branch: either the grid markup or the awaited view-component output,
        /// never both.
        /// </summary>
        public override async Task ExecuteAsync()
        {
#line 1 "WebAdmin\WebSite\Views\PurchaseMethod\GridPurchaseMethod.cshtml"
  
    // With no layout, the output is a bare fragment meant to be placed inside another page.
    Layout = null;

#line default
#line hidden
            BeginContext(113, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 6 "WebAdmin\WebSite\Views\PurchaseMethod\GridPurchaseMethod.cshtml"
// Takes the first membership entry whose DomainObject name is exactly "Grid" (Equals is
// case-sensitive) and branches on its DomainObjectRoleVisible flag.
if (Model.MemberShip.Data.Where(i=>i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault().DomainObjectRoleVisible)
{

#line default
#line hidden
                BeginContext(307, 3311, false);
#line 7 "WebAdmin\WebSite\Views\PurchaseMethod\GridPurchaseMethod.cshtml"
          // Paging, sorting and filtering all happen on the server through the "aspnetmvc-ajax"
          // transport. Reads go to PurchaseMethod/GetList and destroys to PurchaseMethod/Delete.
          // The response must carry "Data", "Total" and "Errors" fields. The grid starts sorted
          // ascending by PurchaseMethodName with 10 rows per page, and errors are routed to the
          // page's grid_error script with the grid name.
          Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.IFF.PurchaseMethod<Guid>>()
        .Name("Grid")
        .Columns(columns =>
        {
            // The hidden key column keeps PurchaseMethodID available to client script, and the
            // schema uses it as the row Id.
            columns.Bound(o => o.PurchaseMethodID).Title("Id").Hidden();
            
            // Its row filter uses a fixed "contains" operator with the operator picker hidden, so
            // typing "cred" matches any name containing that text.
            columns.Bound(o => o.PurchaseMethodName)
                .Title("Método de compra")
                .Width(700)
                .Visible(Model.MemberShip.Data.Where(i=>i.DomainObject.DomainObjectName.Equals("PurchaseMethodName")).FirstOrDefault().DomainObjectRoleVisible)
                    .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));
            
            // Both buttons disappear together when the "Command" membership entry is not visible.
            columns.Command(command =>
            {
                // The visible text is a single space, so only the pencil icon and its "Editar"
                // tooltip show; clicking calls the page's open4Edit function.
                command.Custom("Editar").Text(" ").HtmlAttributes(new {title = "Editar"}).Click("open4Edit").IconClass("fa fa-pencil");
                // Clicking calls the page's Delete script function; the data source's Destroy
                // action points at PurchaseMethod/Delete.
                command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new {title = "Eliminar"});
            })
                .Width(710).HtmlAttributes(new { style = "text-align: center;" })
            .Visible(Model.MemberShip.Data.Where(i=>i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible);
        })
        .HtmlAttributes(new { @class = "grid-scroll" })
        .Reorderable(reorder => reorder.Columns(true))
        .Sortable()
        .Pageable()
        .Scrollable()
        .Resizable(resize => resize.Columns(true))
        .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
        .DataSource(dataSource => dataSource
            .Custom()
            .Type("aspnetmvc-ajax")
            .Sort(sort => sort.Add("PurchaseMethodName").Ascending())
            .PageSize(10)
            .ServerPaging(true)
            .ServerSorting(true)
            .ServerFiltering(true)
            .Transport(transport => transport
                .Read(read => read.Action("GetList", "PurchaseMethod"))
                .Destroy(update => update.Action("Delete","PurchaseMethod"))
            )
            .Schema(schema => schema
                .Data("Data")
                .Total("Total")
                .Model(model => model.Id(p => p.PurchaseMethodID)
                )
                .Errors("Errors")
            )
            .Events(events => events.Error("grid_error(\"Grid\")"))
        )
    );

#line default
#line hidden
                EndContext();
#line 64 "WebAdmin\WebSite\Views\PurchaseMethod\GridPurchaseMethod.cshtml"
             
}
else
{

#line default
#line hidden
                BeginContext(3636, 49, false);
#line 67 "WebAdmin\WebSite\Views\PurchaseMethod\GridPurchaseMethod.cshtml"
// Reached only when the "Grid" entry is not visible; this component's output replaces the whole
// grid.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                EndContext();
#line 67 "WebAdmin\WebSite\Views\PurchaseMethod\GridPurchaseMethod.cshtml"
                                                                   
}            

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// The view engine fills these properties before ExecuteAsync runs; Component and Html are
        /// the ones this page uses.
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
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.PurchaseMethodViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
