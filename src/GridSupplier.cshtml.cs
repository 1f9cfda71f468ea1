#pragma warning disable 1591

#line 1 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using System;

#line default
#line hidden
#line 3 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"

#line default
#line hidden
#line 4 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using System.Linq;

#line default
#line hidden
#line 5 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#line 6 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"

#line default
#line hidden
#line 8 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"

#line default
#line hidden
#line 9 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#line 10 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using System.Security.Claims;

#line default
#line hidden
#line 12 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using Kendo.Mvc.UI;

#line default
#line hidden
#line 13 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using Kendo.Mvc.Extensions;

#line default
#line hidden
#line 14 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using Kendo.Mvc.UI.Fluent;

#line default
#line hidden
#line 15 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using Indigo.Sinapsis.Core.Domain.Supplier;

#line default
#line hidden
#line 16 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using Indigo.Sinapsis.Core.Domain.Bidding;

#line default
#line hidden
#line 17 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using Indigo.Sinapsis.Core.Domain.ProcessVisit;

#line default
#line hidden
#line 18 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using Indigo.Sinapsis.UI.WebAdmin.Models;

#line default
#line hidden
#line 19 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using Indigo.Sinapsis.Core.Domain.Membership;

#line default
#line hidden
#line 20 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using WebSite.Models.Extender;

#line default
#line hidden
#line 1 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#line 2 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using Microsoft.AspNetCore.Mvc.ViewFeatures;

#line default
#line hidden
#line 7 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using Microsoft.AspNetCore.Routing;

#line default
#line hidden
#line 11 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
using System.Security.Principal;

#line default
#line hidden
#pragma warning restore 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_GridSupplier_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/GridSupplier.cshtml")]
namespace AspNetCore
{
    #line hidden
    #line 235 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.AspNetCore.Mvc.Razor.Extensions", "2.1.2")]
    public class _Views_BiddingSystem_GridSupplier_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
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
            BeginContext(171, 32, false);
#line 24 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
       Write(Html.HiddenFor(m => m.BiddingID));

#line default
#line hidden
            EndContext();
            BeginContext(203, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 83 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
             if (!Model.StatusBidding)
            {
                if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridsupplier")).FirstOrDefault().DomainObjectRoleVisible)
                {

#line default
#line hidden
            BeginContext(396, 2975, false);
#line 86 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
               Write(Html.Kendo().Grid<BiddingSupplier<Guid>>()
                .Name("gridsupplier")
                .Columns(columns =>
                {
                    columns.Bound(p => p.BiddingSupplierID).Filterable(false).Hidden();
                    columns.Bound(p => p.Supplier.SupplierID).Filterable(false).Hidden();
                    columns.Bound(p => p.Supplier.SupplierName).Title("Proveedor").Width(670).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb
                    .Cell(cell =>
                    {
                        cell.Operator("contains");
                        cell.ShowOperators(false);
                        cell.SuggestionOperator(FilterType.Contains);
                    }));
                    columns.Bound(p => p.Supplier.SupplierTIN).Title("Nit").Width(500).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierTIN")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb
                    .Cell(cell =>
                    {
                        cell.Operator("contains");
                        cell.ShowOperators(false);
                    }));
                    columns.Command(command =>
                    {
                        command.Custom("Eliminar").Text(" ").Click("DeleteSupplier").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" });
                    }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" }).Width(100);
                })
                .HtmlAttributes(new { @class = "grid-scroll" }).Reorderable(reorder => reorder.Columns(true))
                .Scrollable()
                .Sortable()
                .Pageable()
                .Resizable(resize => resize.Columns(true))
                .Filterable(ftb => ftb.Mode(GridFilterMode.Menu))
                .DataSource(dataSource => dataSource
                .Custom()
                    .Type("aspnetmvc-ajax")
                    .Sort(sort =>
                    {
                        sort.Add("Supplier.SupplierName").Ascending();
                    })
                    .PageSize(10)
                    .ServerPaging(true)
                    .ServerSorting(true)
                    .ServerFiltering(true)
                    .Transport(transport => transport
                        .Read(read => read.Action("ReadSupplier", "BiddingSystem", new { Model.BiddingID }))
                        .Destroy(update => update.Action("DeleteSupplier", "BiddingSystem", new { Model.BiddingID })
                        )
                        )
                    .Schema(schema => schema
                        .Model(model => model.Id(p => p.BiddingSupplierID))
                        .Data("Data")
                        .Total("Total")
                        .Errors("Errors")
                        )
                    ));
#line default
#line hidden
            EndContext();
#line 174 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
                }
                else
                {

#line default
#line hidden
            BeginContext(3401, 49, false);
#line 176 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
               Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 176 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
                                                                       ;

#line default
#line hidden
#line 177 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
                }
            }
            else
            {
                if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridsupplier")).FirstOrDefault().DomainObjectRoleVisible)
                {

#line default
#line hidden
            BeginContext(3635, 2508, false);
#line 181 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
               Write(Html.Kendo().Grid<BiddingSupplier<Guid>>()
                .Name("gridsupplier")
                .Columns(columns =>
                {
                    columns.Bound(p => p.BiddingSupplierID).Filterable(false).Hidden();
                    columns.Bound(p => p.Supplier.SupplierID).Filterable(false).Hidden();
                    columns.Bound(p => p.Supplier.SupplierName).Title("Proveedor").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb
                    .Cell(cell =>
                    {
                        cell.Operator("contains");
                        cell.ShowOperators(false);
                        cell.SuggestionOperator(FilterType.Contains);
                    }));
                    columns.Bound(p => p.Supplier.SupplierTIN).Title("Nit").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierTIN")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb
                    .Cell(cell =>
                    {
                        cell.Operator("contains");
                        cell.ShowOperators(false);
                    }));
                })
                .HtmlAttributes(new { @class = "grid-scroll" }).Reorderable(reorder => reorder.Columns(true))
                .Sortable()
                .Pageable()
                .Resizable(resize => resize.Columns(true))
                .Filterable(ftb => ftb.Mode(GridFilterMode.Menu))
                .DataSource(dataSource => dataSource
                .Custom()
                    .Type("aspnetmvc-ajax")
                    .Sort(sort =>
                    {
                        sort.Add("Supplier.SupplierName").Ascending();
                    })
                    .PageSize(10)
                    .ServerPaging(true)
                    .ServerSorting(true)
                    .ServerFiltering(true)
                    .Transport(transport => transport
                        .Read(read => read.Action("ReadSupplier", "BiddingSystem", new { Model.BiddingID }))
                        .Destroy(update => update.Action("DeleteSupplier", "BiddingSystem", new { Model.BiddingID })
                        )
                        )
                    .Schema(schema => schema
                        .Model(model => model.Id(p => p.BiddingSupplierID))
                        .Data("Data")
                        .Total("Total")
                        .Errors("Errors")
                        )
                    ));
#line default
#line hidden
            EndContext();
#line 243 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
                }
                else
                {

#line default
#line hidden
            BeginContext(6173, 49, false);
#line 245 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
               Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 245 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
                                                                       ;

#line default
#line hidden
#line 246 "A:\Indigo.Sinapsis\Src\Indigo.Sinapsis.Suppliers\Views\BiddingSystem\GridSupplier.cshtml"
                }
            }

#line default
#line hidden
        }
        #pragma warning restore 1998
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
    }
}
#pragma warning restore 1591
