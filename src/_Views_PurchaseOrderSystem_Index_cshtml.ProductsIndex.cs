/*
 * Defines the product columns of a Kendo grid on a purchase order page, each bound to a
 * PurchaseOrderProduct property. Most columns take their visibility from the page model's
 * membership entry whose domain object name matches a given string.
 */
namespace AspNetCore
{
    using System;
    using System.Linq;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Indigo.Sinapsis.Core.Domain.PurchaseOrder;

    public partial class _Views_PurchaseOrderSystem_Index_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PurchaseOrderViewModel>
    {
    /// <summary>
    /// Columns appear in the grid in the order they are added here.
    /// </summary>
    void PurchaseOrderProductsIndex(GridColumnFactory<PurchaseOrderProduct<System.Guid>> columns)
    {
        columns.Bound(p => p.Product.ProductID).Hidden(true);
        // Each visibility lookup needs a membership entry with that name; with none,
        // FirstOrDefault yields null and reading its flag throws.
        columns.Bound(p => p.Product.ProductSKU).Title("SKU Producto").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductSKU")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains))).Width(195);
        // The template shows the first 50 characters and puts the full name in the tooltip; a
        // 20-character name shows whole, still followed by " ...".
        columns.Bound(p => p.Product.ProductName).Title("Nombre Producto").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains))).Width(329).ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: Product.ProductName #'> #: Product.ProductName.substring(0,50) # ...</a>");
        // This and the next column read the same entry, so both quantities show or hide together.
        columns.Bound(p => p.PurchaseOrderProductQuantityPurpose).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductQuantity")).FirstOrDefault().DomainObjectRoleVisible).Title("Cantidad Solicitada").Filterable(false).Width(145);
        columns.Bound(p => p.PurchaseOrderProductQuantity).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductQuantity")).FirstOrDefault().DomainObjectRoleVisible).Title("Cantidad Aceptada").Filterable(false).Width(145);
        // Always visible, formatted as general date and time.
        columns.Bound(p => p.RejectionDate).Title("Fecha del Rechazo").Format("{0:G}").Filterable(false).Width(212);
        // The || '' guard turns a null justification into empty text before substring is called.
        columns.Bound(p => p.RejectionJustification).Title("Justificación del Rechazo").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductComment")).FirstOrDefault().DomainObjectRoleVisible).Filterable(false).Width(389).ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: RejectionJustification #'> #: (RejectionJustification || '').substring(0,50) # ...</a>");
    }
    }
}
