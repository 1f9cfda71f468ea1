/*
 * Renders the page for adding products to a bid: a script include, then either a product grid or a
 * not-visible message. Model.MemberShip.Data acts as a permission table. Each lookup finds an
 * entry by DomainObjectName and reads its DomainObjectRoleVisible flag. The "gridcreate" entry
 * decides whether the grid is drawn at all. Other entries decide which columns and commands it
 * shows. The grid loads its rows by AJAX from the ReadCreateProductsBC action and hands its row
 * commands to client functions by name.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_BCAddProduct_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/BCAddProduct.cshtml")]
namespace AspNetCore
{
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Html;
    using Indigo.Sinapsis.Core.Domain.User;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Indigo.Sinapsis.Core.Domain.Sale;
    using Indigo.Sinapsis.Core.Domain.Product;
    using Indigo.Sinapsis.Core.Domain.Requisition;
    using Indigo.Sinapsis.Core.Domain.Purchase;
    using Indigo.Sinapsis.Core.Domain.Commercial;
    using Indigo.Sinapsis.Core.Domain.Bidding;
    using WebSite;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Mvc.Razor.TagHelpers;
    using System.Text.Encodings.Web;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
    using Indigo.Sinapsis.Core.Domain;
    using Indigo.Sinapsis.UI.WebAdmin;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Indigo.Sinapsis.UI.WebAdmin.ViewModel.Administration;
    using WebSite.Models.Extender;
    using Indigo.Sinapsis.UI.WebAdmin.Models.BiddingSystem;
    using Indigo.Sinapsis.Core.Domain.Tax;
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;

    /// <summary>
    /// Razor page strongly typed to BiddingProductViewModel, so Model and Html below expose that
    /// view model.
    /// </summary>
    public class _Views_BiddingSystem_BCAddProduct_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingProductViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the markup in source order. Nothing is awaited except the view component on the
        /// hidden branch.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            BeginContext(97, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(203, 9, true);
            WriteLiteral("\r\n<script");
            EndContext();
            // The script src attribute is built from Url.VersionedContent for the bidding products
            // script rather than written as a literal path.
            BeginWriteAttribute("src", " src=\"", 212, "\"", 289, 1);
            WriteAttributeValue("", 218, Url.VersionedContent("~/js/Views/BiddingSystem/Bidding_BCProducts.js"), 218, 71, false);
            EndWriteAttribute();
            BeginContext(290, 14, true);
            WriteLiteral("></script>\r\n\r\n");
            EndContext();
            BeginContext(358, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            // Expects the permission table to hold an entry named "gridcreate". The flag is read
            // straight off FirstOrDefault with no check for a missing entry.
            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridcreate")).FirstOrDefault().DomainObjectRoleVisible)
            { 
                BeginContext(504, 3584, false);
                // The grid's rows are BiddingProduct<Guid> items. Its name "gridcreate" matches
                // the permission entry that gates it.
                Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Bidding.BiddingProduct<Guid>>()
                .Name("gridcreate")
                .Columns(columns =>
                {
                    // ProductID is bound but hidden so each row still carries the key that the
                    // schema uses as its model Id.
                    columns.Bound(p => p.Product.ProductID).Hidden(true);
                    // Column visibility comes from a permission entry with the same name as the
                    // field. The row filter matches any SKU containing the typed text, and its
                    // operator menu is hidden.
                    columns.Bound(p => p.Product.ProductSKU).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductSKU")).FirstOrDefault().DomainObjectRoleVisible).Title("SKU Producto").Filterable(ftb => ftb.Cell(cell =>
                    {
                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                    })).Width(115);
                    columns.Bound(p => p.Product.ProductName).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductName")).FirstOrDefault().DomainObjectRoleVisible).Title("Nombre Producto").Filterable(ftb => ftb.Cell(cell =>
                    {
                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                    })).Width(200);
                    columns.Bound(p => p.BiddingProductDeliveryDate).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductDeliveryDate")).FirstOrDefault().DomainObjectRoleVisible).Title("Fecha de Entrega").Format("{0:dd/MM/yyyy}").Filterable(false).Width(150);
                    // This column has no permission gate. Its client template renders a bare input
                    // with class SelectObligatorio; the template does not fill the input from
                    // ManufacturerRequired.
                    columns.Bound(p => p.ManufacturerRequired).ClientTemplate("<input name='ManufacturerCheckBoxName' class='SelectObligatorio' style='width: 100%;'/>").Title("Obligatorio").Filterable(false).Width(100).HtmlAttributes(new { style = "text-align: center" });
                    // Shows ManufacturerName for each row's ManufacturerID, looked up in
                    // ViewBag.Manufacturer. The controller must have set ViewBag.Manufacturer,
                    // since the cast is made without a check.
                    columns.ForeignKey(p => p.ManufacturerID, (System.Collections.IEnumerable)ViewBag.Manufacturer, "ManufacturerID", "ManufacturerName").Title("Marca Fabricante").Filterable(false).Width(135);
                    columns.Bound(p => p.BiddingProductQuantity).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductQuantity")).FirstOrDefault().DomainObjectRoleVisible).Title("Cantidad").Filterable(false).Width(80);
                    columns.Bound(p => p.BiddingProductComment).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductComment")).FirstOrDefault().DomainObjectRoleVisible).Title("Comentario").Filterable(false).Width(126);
                    columns.Command(command =>
                    {
                        // The "Agregar" button calls the client function AddProduct, which must
                        // exist on the page when a row is clicked.
                        command.Custom("Agregar").Click("AddProduct");
                    }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).Width(100);
                }).Events(e =>
                {
                    // dataBoundHandlerGC runs on the client after each page of data is bound.
                    e.DataBound("dataBoundHandlerGC");
                })
                .Reorderable(reorder => reorder.Columns(true))
                .Editable(editable => editable.Mode(GridEditMode.InCell))
                .Sortable()
                .Pageable()
                .HtmlAttributes(new { @class = "grid-scroll" })
                .Scrollable()
                .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                .DataSource(dataSource => dataSource
                .Custom()
                .Type("aspnetmvc-ajax")
                .Sort(sort => sort.Add("ProductSKU").Ascending())
                .PageSize(10)
                .ServerPaging(true)
                .ServerSorting(true)
                .ServerFiltering(true)
                .Transport(transport =>
                {
                    transport.Read(read => read.Action("ReadCreateProductsBC", "BiddingSystem"));
                })
                .Schema(schema => schema
                .Model(model =>
                {
                    // ProductID identifies rows. Name, SKU and the required flag are locked so
                    // in-cell editing never opens on them.
                    model.Id(p => p.Product.ProductID);
                    model.Field(p => p.Product.ProductName).Editable(false);
                    model.Field(p => p.Product.ProductSKU).Editable(false);
                    model.Field(p => p.ManufacturerRequired).Editable(false);
                })
                .Data("Data")
                .Total("Total")
                .Errors("Errors")
                )));
                EndContext();
            }
            else
            {
                BeginContext(4106, 49, false);
                // If "gridcreate" is not visible, the UIMessageNoVisible view component is
                // rendered in place of the grid.
                Write(await Component.InvokeAsync("UIMessageNoVisible"));
                EndContext();
            }
            BeginContext(4159, 2, true);
            WriteLiteral("\r\n");
            EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// The Razor runtime fills these RazorInject properties before ExecuteAsync runs. Url,
        /// Component and Html are used above.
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
        public IHtmlHelper<WebSite.Models.Extender.BiddingProductViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
