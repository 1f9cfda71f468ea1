/*
 * Defines how the Kendo grid on the purchase order Index page lays out the columns of a
 * PurchaseOrderProduct<Guid> row, as one part of the page class whose model is a
 * PurchaseOrderViewModel. ConfigureProductColumns receives the grid's column factory and adds
 * columns in a fixed order, which is the order they appear on screen. Each data column's
 * visibility is read from Model.MemberShip.Data by matching an entry's DomainObjectName, so the
 * model must be loaded before the columns are built. Titles, number formats and filters are set
 * here on the server, while name and comment cells and the price footer are rendered in the
 * browser by Kendo templates, and the last column hands row clicks to a client-side DeleteProducts
 * function.
 */
namespace AspNetCore
{
    #line 1 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using System;

#line default
#line hidden
#line 2 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"

#line default
#line hidden
#line 3 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#line 4 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#line 5 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using IdentityRole = Indigo.Sinapsis.Core.Domain.Core.StandardIdentityRole<System.Guid>;

#line default
#line hidden
#line 6 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using IdentityUser = Indigo.Sinapsis.Core.Domain.Core.StandardIdentityUser<System.Guid>;

#line default
#line hidden
#line 7 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Microsoft.AspNetCore.Identity;

#line default
#line hidden
#line 8 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Microsoft.Extensions.Localization;

#line default
#line hidden
#line 9 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Microsoft.AspNetCore.Razor;

#line default
#line hidden
#line 10 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Newtonsoft.Json;

#line default
#line hidden
#line 12 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Indigo.Sinapsis.UI.WebAdmin.Models;

#line default
#line hidden
#line 13 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Indigo.Sinapsis.UI.WebAdmin.Models.AccountingExpress;

#line default
#line hidden
#line 14 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"

#line default
#line hidden
#line 15 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Indigo.Sinapsis.Core.Domain.PurchaseOrder;

#line default
#line hidden
#line 16 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Indigo.Sinapsis.Core.Extensions;

#line default
#line hidden
#line 17 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using System.Linq;

#line default
#line hidden
#line 18 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Indigo.Sinapsis.Core.Domain.Product;

#line default
#line hidden
#line 19 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Indigo.Sinapsis.Core.Domain.Purchase;

#line default
#line hidden
#line 20 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Indigo.Sinapsis.Core.Domain.Membership;

#line default
#line hidden
#line 21 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using WebSite.Models.Extender;

#line default
#line hidden
#line 22 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using WebSite.Helpers.CustomExtensions;

#line default
#line hidden
#line 23 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Telerik.DataSource;

#line default
#line hidden
#line 24 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using WebSite.Helpers.CustomExtensions.ExtendedMethods;

#line default
#line hidden
#line 25 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Indigo.Sinapsis.Core.Domain.Core;

#line default
#line hidden
#line 26 "C:\applications\EldaRen\WebAdmin\Views\PurchaseOrderSystem\Index.cshtml"
using Indigo.Sinapsis.Core.Domain.Contract;

#line default
#line hidden


    #line 1 "C:\applications\EldaRen\WebAdmin\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Identity

#line default
#line hidden
    ;
    #line 2 "C:\applications\EldaRen\WebAdmin\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc

#line default
#line hidden
    ;
    #line 3 "C:\applications\EldaRen\WebAdmin\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Localization

#line default
#line hidden
    ;
    #line 4 "C:\applications\EldaRen\WebAdmin\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering

#line default
#line hidden
    ;
    #line 5 "C:\applications\EldaRen\WebAdmin\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.ViewFeatures

#line default
#line hidden
    ;
    #line 6 "C:\applications\EldaRen\WebAdmin\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.TagHelpers

#line default
#line hidden
    ;
    #line 7 "C:\applications\EldaRen\WebAdmin\Views\_ViewImports.cshtml"
using Microsoft.Extensions.Localization

#line default
#line hidden
    ;
    #line 8 "C:\applications\EldaRen\WebAdmin\Views\_ViewImports.cshtml"
using Indigo.Sinapsis.Core.Domain.Core

#line default
#line hidden
    ;
    #line 9 "C:\applications\EldaRen\WebAdmin\Views\_ViewImports.cshtml"
using Indigo.Sinapsis.UI.WebAdmin

#line default
#line hidden
    ;
    #line 10 "C:\applications\EldaRen\WebAdmin\Views\_ViewImports.cshtml"
using Kendo.Mvc.UI

#line default
#line hidden
    ;
    public partial class _Views_PurchaseOrderSystem_Index_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PurchaseOrderViewModel>
    {
#pragma warning disable 1998
        /// <summary>
        /// Adds the columns in order and returns nothing. Every Visible lookup below calls
        /// FirstOrDefault and then reads DomainObjectRoleVisible, so each DomainObjectName used
        /// must have an entry in Model.MemberShip.Data; otherwise the null result makes the
        /// property read throw while the page renders.
        /// </summary>
        private void ConfigureProductColumns(Kendo.Mvc.UI.Fluent.GridColumnFactory<Indigo.Sinapsis.Core.Domain.PurchaseOrder.PurchaseOrderProduct<System.Guid>> columns)
        {
            // ProductID is bound but hidden, so the column and its value stay part of the grid's
            // row data on the client without being shown.
            columns.Bound(p => p.Product.ProductID).Hidden();
            // Visibility follows the membership entry named ProductSKU, and the filter cell
            // suggests matching SKUs as the user types.
            columns.Bound(p => p.Product.ProductSKU).Title("SKU Producto").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductSKU")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
{
    // Each filterable text column uses a single "contains" filter cell with the operator menu
    // hidden, so users can only do substring matching; the price columns match the value.
    cell.Operator("contains").SuggestionOperator(FilterType.Contains).ShowOperators(false);
})).Width(150);
            // The client template shows the first 50 characters of the name followed by " ..." and
            // puts the full name in the tooltip title, with #: HTML-encoding both values. A
            // 30-character name is shown whole, still with the trailing ellipsis, because
            // JavaScript substring stops at the end of the string.
            columns.Bound(p => p.Product.ProductName).Title("Nombre Producto").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
{
    cell.Operator("contains").SuggestionOperator(FilterType.Contains).ShowOperators(false);
})).Width(320).ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: Product.ProductName #'>" +
                                                                                                   " #: Product.ProductName.substring(0,50) # ...</a>");
            // Requested quantity, not filterable. Its visibility key is
            // PurchaseOrderProductQuantity, the same key as the accepted quantity column, so the
            // two columns appear or hide together.
            columns.Bound(p => p.PurchaseOrderProductQuantityPurpose).Title("Cantidad Solicitada").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductQuantity")).FirstOrDefault().DomainObjectRoleVisible).Filterable(false).Width(145);
            columns.Bound(p => p.PurchaseOrderProductQuantity).Title("Cantidad Aceptada").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductQuantity")).FirstOrDefault().DomainObjectRoleVisible).Filterable(false).Width(145);
            // The unit price is reached through the contract product's bidding offer. {0:c2}
            // formats it as currency with two decimals in the current culture, so 12.5 is shown as
            // 12.50 with the culture's currency symbol.
            columns.Bound(p => p.ContractProduct.BiddingOfferSupplier.ProductSupplierProduct.Price).Title("Precio Unitario").Format("{0:c2}")
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Price")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
{
    // Price filtering uses eq, so only rows whose price equals the typed value are kept, while
    // suggestions still use contains.
    cell.Operator("eq").SuggestionOperator(FilterType.Contains).ShowOperators(false);
})).Width(120);
            // The footer template reads the sum aggregate from the grid's data source and formats
            // it with kendo.format the same way as the cells. sum only has a value when a sum
            // aggregate on TotalPrice is declared for that data source. With rows of 10.00 and
            // 5.50, the footer reads Total: 15.50 with the currency symbol.
            columns.Bound(p => p.TotalPrice).Title("Precio Total").ClientFooterTemplate("Total: #= kendo.format('{0:c2}', sum)#")
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("TotalPrice")).FirstOrDefault().DomainObjectRoleVisible).Format("{0:c2}").Filterable(ftb => ftb.Cell(cell =>
{
    cell.Operator("eq").SuggestionOperator(FilterType.Contains).ShowOperators(false);
})).Width(150);
            // The comment column mirrors the product name template, but
            // (PurchaseOrderProductComment || '') turns a null or undefined comment into an empty
            // string before substring, so rows without a comment render just " ...".
            columns.Bound(p => p.PurchaseOrderProductComment).Title("Comentario").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductComment")).FirstOrDefault().DomainObjectRoleVisible).Filterable(false).Width(196)
                .ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: PurchaseOrderProductComment #'>" +
                                                      " #: (PurchaseOrderProductComment || '').substring(0,50) # ...</a>");
             // The row command has blank text and an ellipsis icon, and clicking it calls the
             // client-side DeleteProducts function with the click event. Unlike the data columns,
             // its visibility is fixed to true and is not taken from the membership data.
             columns.Command(command => command.Custom("RechazarProductos").Text(" ").Click("DeleteProducts").IconClass("fa fa-ellipsis-h")).Visible(true).HtmlAttributes(new { style = "text-align: center;" }).Width(163).Title("Rechazar Productos");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
