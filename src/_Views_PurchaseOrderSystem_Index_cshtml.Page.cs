/*
 * Renders the page for one existing purchase order. A header list comes from Model.Domain,
 * followed by three grids and a hidden reject form. The first two grids read the same
 * ReadProductsPurchase action with the order's Identifier, and the second adds rejected = true.
 * The third grid lists received product details. A hidden input also carries Identifier on the
 * page.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PurchaseOrderSystem_Index_cshtml), @"mvc.1.0.view", @"/Views/PurchaseOrderSystem/Index.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Indigo.Sinapsis.Core.Domain.PurchaseOrder;
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;

    /// <summary>
    /// One purchase order: its header, its product lines (ConfigureProductColumns and the first grid's lambdas)
    /// with the total price in the footer and the reject command, its rejected lines (PurchaseOrderProductsIndex
    /// and the second grid's lambdas) and the products received, grouped by product (ConfigureReceivedProductsDataSource).
    /// </summary>
    public partial class _Views_PurchaseOrderSystem_Index_cshtml
    {
        /// <summary>
        /// Each view instance gets its own GridLambdas object, which supplies the separate First
        /// and Second callbacks for the two product grids.
        /// </summary>
        private readonly GridLambdas lambdas = new GridLambdas();

        public override async Task ExecuteAsync()
        {
            Layout = "~/Views/Shared/_Layout.cshtml";
            ViewData["Title"] = "Orden de Compra";
            var order = Model.Domain;
            WriteLiteral("<script src=\"" + Url.VersionedContent("~/js/Views/PurchaseOrderSystem/PurchaseOrder_Index.js") + "\"></script>\r\n");
            // The hidden Identifier input places the order's identifier in the page markup.
            WriteLiteral("<div class=\"m-portlet\"><div class=\"m-portlet__body\">\r\n<input type=\"hidden\" id=\"Identifier\" value=\"" + Model.Identifier + "\" />\r\n<dl class=\"row\">");
            // Each label/value pair becomes a dt/dd entry. A missing Supplier or Status yields
            // null and shows an empty value. A missing Contract still shows " - ", because
            // concatenation treats null as empty.
            foreach (var (label, value) in new[] { ("Código", order.PurchaseOrderCode), ("Nombre", order.PurchaseOrderName), ("Proveedor", order.Supplier?.SupplierName),
                ("Contrato", order.Contract?.ContractCode + " - " + order.Contract?.ContractName), ("Estado", order.PurchaseOrderStatus?.PurchaseOrderStatusName) })
            {
                WriteLiteral("<dt class=\"col-md-2\">");
                Write(label);
                WriteLiteral("</dt><dd class=\"col-md-4\">");
                Write(value);
                WriteLiteral("</dd>");
            }
            WriteLiteral("</dl>\r\n<h5>Productos</h5>\r\n");
            // Paging, sorting and filtering run on the server, 10 rows per page, starting sorted
            // by SKU ascending. The response is read from its Data, Total and Errors fields, the
            // shape the aspnetmvc-ajax type expects.
            Write(Html.Kendo().Grid<PurchaseOrderProduct<Guid>>().Name("gridproductspurchase").Columns(ConfigureProductColumns)
                .Editable(lambdas.ConfigureFirstEditing).Reorderable(lambdas.ConfigureFirstReordering).Resizable(lambdas.ConfigureFirstResizing)
                .Filterable(lambdas.ConfigureFirstFiltering).Sortable().Pageable().Scrollable()
                .DataSource(dataSource => dataSource.Custom().Type("aspnetmvc-ajax").Sort(sort => sort.Add("Product.ProductSKU").Ascending()).PageSize(10)
                    .Aggregates(lambdas.ConfigureFirstAggregates).ServerPaging(true).ServerSorting(true).ServerFiltering(true)
                    .Transport(transport => transport.Read(read => read.Action("ReadProductsPurchase", "PurchaseOrderSystem", new { purchaseOrderId = Model.Identifier })))
                    .Schema(schema => schema.Model(lambdas.ConfigureFirstModel).Data("Data").Total("Total").Errors("Errors"))));
            WriteLiteral("\r\n<h5 class=\"mt-4\">Productos rechazados</h5>\r\n");
            // This grid has the same setup as the first, but passes rejected = true to the same
            // action and uses the Second callbacks, so its editing, filtering and aggregates can
            // differ.
            Write(Html.Kendo().Grid<PurchaseOrderProduct<Guid>>().Name("gridrejectedproducts").Columns(PurchaseOrderProductsIndex)
                .Editable(lambdas.ConfigureSecondEditing).Reorderable(lambdas.ConfigureSecondReordering).Resizable(lambdas.ConfigureSecondResizing)
                .Filterable(lambdas.ConfigureSecondFiltering).Sortable().Pageable().Scrollable()
                .DataSource(dataSource => dataSource.Custom().Type("aspnetmvc-ajax").Sort(sort => sort.Add("Product.ProductSKU").Ascending()).PageSize(10)
                    .Aggregates(lambdas.ConfigureSecondAggregates).ServerPaging(true).ServerSorting(true).ServerFiltering(true)
                    .Transport(transport => transport.Read(read => read.Action("ReadProductsPurchase", "PurchaseOrderSystem", new { purchaseOrderId = Model.Identifier, rejected = true })))
                    .Schema(schema => schema.Model(lambdas.ConfigureSecondModel).Data("Data").Total("Total").Errors("Errors"))));
            WriteLiteral("\r\n<h5 class=\"mt-4\">Productos recibidos</h5>\r\n");
            // Received details use PurchaseOrderProductDetail rows, sorted and paged, with data
            // and grouping set by ConfigureReceivedProductsDataSource.
            Write(Html.Kendo().Grid<PurchaseOrderProductDetail<Guid>>().Name("gridreceivedproducts")
                .Columns(columns =>
                {
                    columns.Bound(p => p.ProductSKU).Title("SKU Producto").Width(150);
                    columns.Bound(p => p.ProductName).Title("Nombre Producto").Width(320);
                    // The "{0:d}" format shows only the short date of the reception.
                    columns.Bound(p => p.ReceivedDate).Title("Fecha de Recepción").Format("{0:d}").Width(160);
                    columns.Bound(p => p.ReceivedQuantity).Title("Cantidad Recibida").Width(145);
                    columns.Bound(p => p.ReceivedComment).Title("Comentario").Width(250);
                })
                .Sortable().Pageable().Scrollable().DataSource(ConfigureReceivedProductsDataSource));
            // The reject window starts hidden with display:none. Both the rejection date and the
            // justification are marked required, and PurchaseOrderProductID travels as a hidden
            // field.
            WriteLiteral(@"
</div></div>
<div id=""winreject"" style=""display:none"">
    <form id=""RejectForm"">
        <input type=""hidden"" name=""PurchaseOrderProductID"" />
        <div class=""form-group""><label>Fecha del rechazo</label><input type=""date"" name=""RejectionDate"" class=""form-control"" required /></div>
        <div class=""form-group""><label>Justificación</label><textarea name=""RejectionJustification"" class=""form-control"" required></textarea></div>
        <button type=""button"" id=""btnreject"" class=""btn btn-danger"">Rechazar</button>
    </form>
</div>
");
            DefineSection("Scripts", lambdas.RenderEmptySection);
            // This await completes at once; nothing else in the method awaits.
            await Task.CompletedTask;
        }

        /// <summary>The received products are grouped by product.</summary>
        private void GroupProductDetails(DataSourceGroupDescriptorFactory<PurchaseOrderProductDetail<Guid>> groups) => groups.Add(p => p.ProductSKU);

        /// <summary>
        /// Each received detail is keyed by its own PurchaseOrderProductDetailID, so rows grouped
        /// under one SKU stay distinct.
        /// </summary>
        private void DescribeProductDetailModel(CustomDataSourceModelDescriptorFactory<PurchaseOrderProductDetail<Guid>> model) => model.Id(p => p.PurchaseOrderProductDetailID);

        /// <summary>
        /// The framework sets these injected helpers before ExecuteAsync runs.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.PurchaseOrderViewModel> Html { get; private set; }
    }
}
