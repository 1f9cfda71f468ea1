/*
 * Renders a supplier's address page. It first writes a hidden field holding the model's
 * Identifier. If the membership entry for "GridSupplierAddress" allows it, it then writes a Kendo
 * grid of that supplier's addresses; otherwise it writes the output of the "UIMessageNoVisible"
 * view component. Each grid column's visibility is looked up in the same membership list by its
 * own domain object name. The grid reads and deletes rows through SupplierSystem actions, passing
 * Identifier as supplierID, and paging, sorting and filtering all run on the server.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_SupplierSystem_AddressGrid_cshtml), @"mvc.1.0.view", @"/Views/SupplierSystem/AddressGrid.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    /// <summary>
    /// The page is strongly typed to SupplierAddressViewModel, whose Identifier and MemberShip.Data
    /// drive every branch and request below.
    /// </summary>
    public class _Views_SupplierSystem_AddressGrid_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.SupplierAddressViewModel>
    {
        /// <summary>
        /// Output is written strictly in order. The method is async only so it can await the view
        /// component in the hidden-grid branch.
        /// </summary>
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
#line 2 "..\..\Views\SupplierSystem\AddressGrid.cshtml"
      

#line default
#line hidden
            // BeginContext takes an offset into the view source, a length, and whether the span is
            // literal text. Each matching EndContext closes that span around one write.
            BeginContext(157, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(160, 33, false);
#line 5 "..\..\Views\SupplierSystem\AddressGrid.cshtml"
// HiddenFor emits a hidden input named after Identifier, so the supplier's id is present in the
// page markup alongside the grid.
Write(Html.HiddenFor(m => m.Identifier));

#line default
#line hidden
            EndContext();
            BeginContext(193, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 7 "..\..\Views\SupplierSystem\AddressGrid.cshtml"
       // Only the first entry in Data whose DomainObjectName equals "GridSupplierAddress" decides
       // this. string.Equals here is an ordinal, case-sensitive comparison.
       if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridSupplierAddress")).FirstOrDefault().DomainObjectRoleVisible) {
        
#line default
#line hidden
                            BeginContext(348, 3940, false);
#line 8 "..\..\Views\SupplierSystem\AddressGrid.cshtml"
    // The grid's Name becomes its element id in the page.
    Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Supplier.SupplierAddress<System.Guid>>()
        .Name("GridSupplierAddress")
        .Columns(columns =>
        {
            // The id column is bound but hidden, so each row still carries SupplierAddressID for
            // the schema's model Id.
            columns.Bound(o => o.SupplierAddressID).Title("Id").Hidden();
            // Every visible column follows the same pattern. Its own membership entry sets
            // visibility, and a row filter cell matches with "contains" with the operator dropdown
            // hidden. The widths sum to 330 × 3 + 328 = 1318 pixels.
            columns.Bound(o => o.SupplierAddressDescription).Title("Descripción")
                                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierAddressDescription")).FirstOrDefault().DomainObjectRoleVisible)
                                .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)))
                                .Width(330);
            columns.Bound(o => o.AddressNumber).Title("Dirección")
                        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("AddressNumber")).FirstOrDefault().DomainObjectRoleVisible)
                        .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)))
                        .Width(330);
            columns.Bound(o => o.Purpose.PurposeName).Title("Tipo de dirección")
                        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurposeName")).FirstOrDefault().DomainObjectRoleVisible)
                        .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)))
                        .Width(330);
            columns.Bound(o => o.PostalCode).Title("Codigo postal")
                        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PostalCode")).FirstOrDefault().DomainObjectRoleVisible)
                        .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)))
                        .Width(328);
        }).HtmlAttributes(new
        {
            @class = "grid-scroll"
        })
        .Reorderable(reorder => reorder.Columns(true))
        .Sortable()
        .Pageable()
        .Scrollable()
        .Resizable(resize => resize.Columns(true))
        .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
            .DataSource(dataSource => dataSource
                .Custom()
                .Type("aspnetmvc-ajax")
                .PageSize(10)
                .Sort(sort => sort.Add(p => p.SupplierAddressDescription).Ascending())
                .ServerPaging(true)
                .ServerSorting(true)
                .ServerFiltering(true)
                .Transport(transport =>
                {
                    // The data source is server-driven with a page size of 10 and an initial
                    // ascending sort by description. Every page, sort or filter change sends a new
                    // read to GetListAddress, which always carries supplierID taken from
                    // Model.Identifier.
                    transport.Read(read => read.Action("GetListAddress", "SupplierSystem", new { supplierID = Model.Identifier }));
                    // Destroy sends removed rows to DeleteAddress, scoped by the same supplierID
                    // as the read.
                    transport.Destroy(update => update.Action("DeleteAddress", "SupplierSystem", new { supplierID = Model.Identifier}));
                })
                .Schema(schema => schema
                    .Model(model =>
                    {
                        // The data source identifies rows by SupplierAddressID, which destroy
                        // requests rely on. Responses must expose the rows, count and errors under
                        // the field names Data, Total and Errors.
                        model.Id(p => p.SupplierAddressID);
                    })
                    .Data("Data")
                    .Total("Total")
                    .Errors("Errors")
            )
        )
        
        
);

#line default
#line hidden
            EndContext();
#line 69 "..\..\Views\SupplierSystem\AddressGrid.cshtml"

    }
    else
    {

#line default
#line hidden
            BeginContext(4306, 49, false);
#line 71 "..\..\Views\SupplierSystem\AddressGrid.cshtml"
// This is the only await on the page, and it runs only when the grid entry is not visible.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 71 "..\..\Views\SupplierSystem\AddressGrid.cshtml"
                                                          
    }

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are filled in before ExecuteAsync runs. Html supplies both
        /// HiddenFor and Kendo(), and Component serves the fallback message.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.SupplierAddressViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
