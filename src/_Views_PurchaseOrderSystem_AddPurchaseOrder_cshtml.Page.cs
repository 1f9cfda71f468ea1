/*
 * Renders the page for creating a purchase order: a contract drop-down, a row of input fields, the
 * customer address picker, two product buttons, the product-lines grid and a save button, in that
 * order. Each element is tied to one role entry from Model.MemberShip.Data. The element is written
 * only when that entry is visible, and its enabled flag decides whether it can be edited or
 * clicked. Role finds the entry, and Field and Button turn it into markup. ExecuteAsync calls them
 * in page order, so the HTML follows the order of the calls. The script reference is written
 * before any of the markup.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PurchaseOrderSystem_AddPurchaseOrder_cshtml), @"mvc.1.0.view", @"/Views/PurchaseOrderSystem/AddPurchaseOrder.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Indigo.Sinapsis.Core.Domain.PurchaseOrder;
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;
    using WebSite.Models.Extender;

    /// <summary>
    /// A new purchase order: the contract (with its supplier, code, name and dates), the order's code and name,
    /// the customer's address, and the lines loaded or added from the contract's products, each with its quantity
    /// and comment, whose total is summed in the footer. Each field shows where its role entry is visible.
    /// </summary>
    public partial class _Views_PurchaseOrderSystem_AddPurchaseOrder_cshtml
    {
        /// <summary>
        /// Every role predicate and grid configuration callback used below comes from this one
        /// shared ViewDelegates instance.
        /// </summary>
        private static ViewDelegates Delegates => ViewDelegates.Instance;

        /// <summary>
        /// Takes the first entry in Model.MemberShip.Data that the predicate accepts; when several
        /// entries match, the earliest one in the list decides visibility and enabling.
        /// </summary>
        private DomainObjectRole<Guid> Role(Func<DomainObjectRole<Guid>, bool> match) => Model.MemberShip.Data.Where(match).FirstOrDefault();

        /// <summary>
        /// Writes one label-and-input column, or nothing when the role entry is hidden. The input
        /// gets id as both its id and name, so it posts under that key, and value defaults to an
        /// empty attribute.
        /// </summary>
        private void Field(Func<DomainObjectRole<Guid>, bool> match, string label, string id, string value = "", bool readOnly = true)
        {
            var role = Role(match);
            if (!role.DomainObjectRoleVisible) return;
            WriteLiteral("<div class=\"col-md-3 form-group\"><label for=\"" + id + "\">");
            Write(label);
            // The input is read-only when either readOnly is true or the role is disabled. The
            // contract fields keep the default true, so they are always read-only.
            // PurchaseOrderCode passes false, so it is editable only when its role is enabled.
            WriteLiteral("</label><input id=\"" + id + "\" name=\"" + id + "\" class=\"form-control\"" + (readOnly || !role.DomainObjectRoleEnable ? " readonly" : "") + " value=\"");
            // The value goes through Write, which HTML-encodes it inside the attribute.
            Write(value);
            WriteLiteral("\" /></div>\r\n");
        }

        /// <summary>
        /// Writes a Kendo button only when the role entry is visible, disabled when the role is not
        /// enabled. type="button" keeps a click from submitting a form.
        /// </summary>
        private void Button(Func<DomainObjectRole<Guid>, bool> match, string id, string icon, string text)
        {
            var role = Role(match);
            if (role.DomainObjectRoleVisible)
                Write(Html.Kendo().Button().Name(id).Enable(role.DomainObjectRoleEnable).HtmlAttributes(new { type = "button", @class = "button-generic k-primary mr-2" })
                    .Content("<span><i class='" + icon + "'></i><span> " + text + "</span></span>"));
        }

        public override async Task ExecuteAsync()
        {
            Layout = "~/Views/Shared/_Layout.cshtml";
            ViewData["Title"] = "Nueva Orden de Compra";
            WriteLiteral("<script src=\"" + Url.VersionedContent("~/js/Views/PurchaseOrderSystem/PurchaseOrder_AddPurchaseOrder.js") + "\"></script>\r\n");
            // The first option has an empty value, so the list opens with no contract chosen.
            WriteLiteral("<div class=\"m-portlet\"><div class=\"m-portlet__body\">\r\n<div class=\"row\">\r\n<div class=\"col-md-6 form-group\"><label for=\"ContractID\">Contrato</label><select id=\"ContractID\" class=\"form-control\"><option value=\"\"></option>");
            foreach (var contract in Model.Contracts)
            {
                // Each option carries the contract's supplier TIN, supplier name, code, name and
                // start and end dates as HTML-encoded data- attributes. The dates use the short
                // "d" pattern of the current culture.
                WriteLiteral("<option value=\"" + contract.ContractID + "\" data-tin=\"" + Html.Encode(contract.Supplier?.SupplierTIN) + "\" data-supplier=\"" + Html.Encode(contract.Supplier?.SupplierName)
                    + "\" data-code=\"" + Html.Encode(contract.ContractCode) + "\" data-name=\"" + Html.Encode(contract.ContractName) + "\" data-start=\"" + contract.ContractStartDate.ToString("d")
                    + "\" data-end=\"" + contract.ContractEndDate.ToString("d") + "\">");
                // The visible option text is "code - name", for example "C01 - Papelería".
                Write(contract.ContractCode + " - " + contract.ContractName);
                WriteLiteral("</option>");
            }
            WriteLiteral("</select></div>\r\n</div>\r\n<div class=\"row\">\r\n");
            // These six contract fields use the default readOnly true, so no role setting can make
            // them editable here.
            Field(Delegates.IsSupplierTin, "NIT Proveedor", "SupplierTIN");
            Field(Delegates.IsSupplierName, "Proveedor", "SupplierName");
            Field(Delegates.IsContractCode, "Código Contrato", "ContractCode");
            Field(Delegates.IsContractName, "Nombre Contrato", "ContractName");
            Field(Delegates.IsContractStartDate, "Inicio Contrato", "ContractStartDate");
            Field(Delegates.IsContractEndDate, "Fin Contrato", "ContractEndDate");
            // Only the order code and order name are passed readOnly false.
            Field(Delegates.IsPurchaseOrderCode, "Código Orden", "PurchaseOrderCode", readOnly: false);
            Field(Delegates.IsPurchaseOrderName, "Nombre Orden", "PurchaseOrderName", readOnly: false);
            // The address is not built by Field: the UICBCustomerAddress view component renders
            // it, and receives the role's enabled flag and the posted name CustomerAddressID.
            var address = Role(Delegates.IsCustomerAddress);
            if (address.DomainObjectRoleVisible)
            {
                WriteLiteral("<div class=\"col-md-6 form-group\"><label for=\"CustomerAddressID\">Dirección del cliente</label>");
                Write(await Component.InvokeAsync("UICBCustomerAddress", new { Enable = address.DomainObjectRoleEnable, Name = "CustomerAddressID" }));
                WriteLiteral("</div>\r\n");
            }
            WriteLiteral("</div>\r\n<div class=\"mb-3\">");
            Button(Delegates.IsAddProductsButton, "btnaddproducts", "fa fa-plus", "Agregar Productos");
            Button(Delegates.IsLoadProductsButton, "btnloadproducts", "fa fa-download", "Cargar Productos");
            WriteLiteral("</div>\r\n");
            // When the grid's own role entry is hidden, the UIMessageNoVisible component is
            // written in its place, and none of the column roles are consulted.
            if (Role(Delegates.IsGridProductsFinal).DomainObjectRoleVisible)
                Write(Html.Kendo().Grid<PurchaseOrderProduct<Guid>>().Name("GridProductsFinal")
                    .Columns(columns =>
                    {
                        // ContractProductID stays in the grid, hidden, because ConfigureModel uses
                        // it as each line's Id.
                        columns.Bound(p => p.ContractProductID).Hidden(true);
                        // Each column's visibility comes from its own role entry, independently of
                        // the grid's role and of the other columns.
                        columns.Bound(p => p.Product.ProductSKU).Title("SKU Producto").Visible(Role(Delegates.IsProductSku).DomainObjectRoleVisible).Filterable(Delegates.ConfigureProductSkuFilter).Width(150);
                        columns.Bound(p => p.Product.ProductName).Title("Nombre Producto").Visible(Role(Delegates.IsProductName).DomainObjectRoleVisible).Filterable(Delegates.ConfigureProductNameFilter).Width(300);
                        columns.Bound(p => p.PurchaseOrderProductQuantityAvailable).Title("Cantidad Disponible").Visible(Role(Delegates.IsQuantityAvailable).DomainObjectRoleVisible).Filterable(false).Width(140);
                        columns.Bound(p => p.ContractProduct.Price).Title("Precio Unitario").Format("{0:c2}").Visible(Role(Delegates.IsPrice).DomainObjectRoleVisible).Filterable(Delegates.ConfigurePriceFilter).Width(130);
                        columns.Bound(p => p.PurchaseOrderProductQuantity).Title("Cantidad").Visible(Role(Delegates.IsQuantity).DomainObjectRoleVisible).Filterable(false).Width(110);
                        // The footer reads the sum aggregate of TotalPrice and formats it as
                        // currency with two decimals, e.g. lines of 10.00 and 5.50 show "Total:
                        // $15.50" in a dollar culture.
                        columns.Bound(p => p.TotalPrice).Title("Precio Total").Format("{0:c2}").ClientFooterTemplate("Total: #= kendo.format('{0:c2}', sum)#")
                            .Visible(Role(Delegates.IsTotalPrice).DomainObjectRoleVisible).Filterable(Delegates.ConfigureTotalPriceFilter).Width(150);
                        columns.Bound(p => p.PurchaseOrderProductComment).Title("Comentario").Visible(Role(Delegates.IsComment).DomainObjectRoleVisible).Filterable(Delegates.ConfigureCommentFilter).Width(200);
                        // The command column also has its own role entry, so a user may see the
                        // lines without the commands.
                        columns.Command(Delegates.ConfigureCommands).Visible(Role(Delegates.IsCommand).DomainObjectRoleVisible).Width(90);
                    })
                    .Reorderable(Delegates.ConfigureReordering).Scrollable(Delegates.ConfigureScrolling).Resizable(Delegates.ConfigureResizing1).Editable(Delegates.ConfigureEditing)
                    .Resizable(Delegates.ConfigureResizing2).Filterable(Delegates.ConfigureFilterable).Pageable().DataSource(Delegates.ConfigureDataSource));
            else
                Write(await Component.InvokeAsync("UIMessageNoVisible"));
            // The save button is type="button", so it does not submit a form by itself.
            WriteLiteral("\r\n<div class=\"mt-3 text-right\"><button type=\"button\" id=\"btnsavepurchaseorder\" class=\"btn btn-primary\"><i class=\"fa fa-save\"></i> Guardar Orden de Compra</button></div>\r\n</div></div>\r\n");
        }

        private sealed partial class ViewDelegates
        {
            /// <summary>A line is keyed by its contract product; only its quantity and comment are edited.</summary>
            internal void ConfigureModel(Kendo.Mvc.UI.Fluent.CustomDataSourceModelDescriptorFactory<PurchaseOrderProduct<Guid>> model)
            {
                // Each line is identified by its contract product, so a contract product maps to
                // one line.
                model.Id(p => p.ContractProductID);
                // SKU, name, available quantity, unit price and total price are locked against
                // editing in the grid.
                model.Field(p => p.Product.ProductSKU).Editable(false);
                model.Field(p => p.Product.ProductName).Editable(false);
                model.Field(p => p.PurchaseOrderProductQuantityAvailable).Editable(false);
                model.Field(p => p.ContractProduct.Price).Editable(false);
                model.Field(p => p.TotalPrice).Editable(false);
            }
        }

        /// <summary>
        /// The framework sets these injected helpers before ExecuteAsync runs.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<PurchaseOrderViewModel> Html { get; private set; }
    }
}
