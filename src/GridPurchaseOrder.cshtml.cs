/*
 * Renders the purchase order list page for a PurchaseOrderViewModel: a hidden text box holding the
 * current status id, then either a Kendo grid of purchase orders or a replacement message. The
 * model's MemberShip.Data entries decide visibility: the entry named "grid" gates the whole grid,
 * and other entries, matched by DomainObjectName, show or hide single columns. The grid loads its
 * rows by ajax from the ReadViewPurchaseOrder action, passing the status id, with paging, sorting
 * and filtering done on the server.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PurchaseOrderSystem_GridPurchaseOrder_cshtml), @"mvc.1.0.view", @"/Views/PurchaseOrderSystem/GridPurchaseOrder.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.Extensions;
    using Kendo.Mvc.Infrastructure;
    using System.Linq;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Indigo.Sinapsis.Core.Domain.PurchaseOrder;
    using Indigo.Sinapsis.Core.Domain.Contract;
    using Indigo.Sinapsis.Core.Domain.Supplier;
    using Indigo.Sinapsis.Core.Domain.IFF;
    #pragma warning restore 1591
    /// <summary>
    /// Typed to PurchaseOrderViewModel, so Model and the Html helper expose that view model's
    /// members in the expressions below.
    /// </summary>
    public class _Views_PurchaseOrderSystem_GridPurchaseOrder_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PurchaseOrderViewModel>
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(67, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(124, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(180, 51, true);
            // The wrapping div is hidden, so PurchaseOrderStatusID is written into the page as a
            // form-control input without being shown to the user.
            WriteLiteral("\r\n<div class=\"col-md-4\" style=\"display:none\">\r\n    ");
            EndContext();
            BeginContext(232, 86, false);
            Write(Html.TextBoxFor(m => m.PurchaseOrderStatusID, new { @class = "form-control m-input" }));
            EndContext();
            BeginContext(318, 10, true);
            WriteLiteral("\r\n</div>  ");
            EndContext();
// Only when the membership entry named "grid" is role-visible is the grid written; otherwise the
// else branch writes a message component in its place.
if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("grid")).FirstOrDefault().DomainObjectRoleVisible) { 
            BeginContext(466, 5978, false);
            // The name "grid" becomes the element id on the page, which page script can use to
            // find this grid.
            Write(Html.Kendo().Grid<PurchaseOrder<Guid>>()
    .Name("grid")
    .Columns(columns =>
    {
        // The id column is bound but hidden and not filterable, so each row's data still carries
        // PurchaseOrderID.
        columns.Bound(p => p.PurchaseOrderID).Filterable(false).Hidden(true);
        // Each data column reads its own visibility from the membership entry whose
        // DomainObjectName equals its key, and uses a row filter cell fixed to "contains" with the
        // operator picker hidden.
        columns.Bound(p => p.PurchaseOrderCode).Title("Código")
        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchaseOrderCode")).FirstOrDefault().DomainObjectRoleVisible)
        .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains))).Width(200);
        columns.Bound(p => p.PurchaseOrderName).Title("Descripción")
        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchaseOrderName")).FirstOrDefault().DomainObjectRoleVisible)
        .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains))).Width(410);
        // Nested paths such as Contract.ContractCode bind to a property of the related object on
        // each purchase order.
        columns.Bound(p => p.Contract.ContractCode).Title("Contrato")
        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractCode")).FirstOrDefault().DomainObjectRoleVisible)
        .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains))).Width(150);
        columns.Bound(p => p.Supplier.SupplierName).Title("Proveedor")
        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierName")).FirstOrDefault().DomainObjectRoleVisible)
        .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains))).Width(300);
        columns.Bound(p => p.PurchaseOrderStatus.PurchaseOrderStatusName).Title("Estado")
        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchaseOrderStatusName")).FirstOrDefault().DomainObjectRoleVisible)
        .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains))).Width(150);
        // One custom icon button per row; clicking it calls the client function showDetails, and
        // the whole column follows the "Command" membership entry.
        columns.Command(command =>
        {
            command.Custom("VerOrdenCompra").Text(" ").HtmlAttributes(new { title = "Ver Orden de Compra"}).Click("showDetails").IconClass("fa fa-ellipsis-h");
        }).HtmlAttributes(new { style = "text-align: center;" }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible)
        .Width(183);
    }).HtmlAttributes(new { @class = "grid-scroll" }).Reorderable(reorder => reorder.Columns(true))
    .Scrollable(s => s.Height("50em"))
    .Resizable(resize => resize.Columns(true))
    .Sortable().Pageable().Filterable(ftb => ftb.Mode(GridFilterMode.Row))
        .DataSource(dataSource => dataSource.Custom()
                .Type("aspnetmvc-ajax")
                .Sort(sort => { sort.Add("PurchaseOrderCode").Ascending(); }).PageSize(15).ServerPaging(true).ServerSorting(true).ServerFiltering(true).Transport(transport =>
                {
                    // Every read request carries idStage set to the model's PurchaseOrderStatusID,
                    // a value fixed when the page is rendered.
                    transport.Read(read => read.Action("ReadViewPurchaseOrder", "PurchaseOrderSystem", new { idStage = Model.PurchaseOrderStatusID }));
                }).Schema(schema =>
                {
                    // The read response must hold its rows in Data, the full row count in Total,
                    // which drives the pager, and any messages in Errors.
                    schema.Data("Data")
                          .Total("Total")
                          .Errors("Errors");
                }))
);

            EndContext();
}
else{ 

            BeginContext(6462, 49, false);
// The UIMessageNoVisible view component's output is written where the grid would otherwise appear.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

            EndContext();
                                                         }

        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are filled by the framework before the page runs; Html builds the text
        /// box and grid, and Component serves the else branch.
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
        public IHtmlHelper<WebSite.Models.Extender.PurchaseOrderViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
