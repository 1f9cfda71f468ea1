#pragma warning disable 1591

namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Kendo.Mvc;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using WebSite.Models;
    using WebSite.Models.Extender;
    using Indigo.Sinapsis.Core.Domain.Product;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Indigo.Sinapsis.Core.Domain.PurchaseOrder;
    public partial class _Views_PurchaseOrderSystem_Index_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PurchaseOrderViewModel>
    {
        private sealed partial class GridLambdas
        {
            internal void ConfigureFilterCell(GridBoundColumnFilterableBuilder ftb) {
                // Row-mode filter cell with the operator fixed to "contains" and the operator menu
                // hidden, so users can only do substring matching; suggestions use the same
                // operator so they match the applied filter.
                ftb.Cell(cell => cell
                                .Operator("contains")
                                .ShowOperators(false)
                                .SuggestionOperator(FilterType.Contains)
                            );
            }

            internal bool IsFirstQuantityRole(DomainObjectRole<System.Guid> i) {
                // Role predicates match DomainObjectName exactly and case-sensitively, so a
                // renamed domain object silently stops matching. A null DomainObject or name
                // throws here instead of returning false.
                return i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductQuantity");
            }

            /// <summary>
            /// Same test as IsFirstQuantityRole, so both calls always agree for the same role.
            /// </summary>
            internal bool IsFirstQuantityRoleRepeated(DomainObjectRole<System.Guid> i) {
                return i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductQuantity");
            }

            internal bool IsFirstPriceRole(DomainObjectRole<System.Guid> i) {
                return i.DomainObject.DomainObjectName.Equals("Price");
            }

            /// <summary>
            /// Kept identical to the other filter cells so that all columns filter the same way.
            /// </summary>
            internal void ConfigureFirstPriceFilterCell(GridBoundColumnFilterableBuilder ftb) {
                ftb.Cell(cell => cell
                                .Operator("contains")
                                .ShowOperators(false)
                                .SuggestionOperator(FilterType.Contains)
                            );
            }

            internal bool IsFirstTotalPriceRole(DomainObjectRole<System.Guid> i) {
                return i.DomainObject.DomainObjectName.Equals("TotalPrice");
            }

            internal void ConfigureFirstTotalPriceFilterCell(GridBoundColumnFilterableBuilder ftb) {
                ftb.Cell(cell => cell
                                .Operator("contains")
                                .ShowOperators(false)
                                .SuggestionOperator(FilterType.Contains)
                            );
            }

            internal bool IsFirstCommentRole(DomainObjectRole<System.Guid> i) {
                return i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductComment");
            }

            internal void ConfigureFirstCommands(GridActionCommandFactory<PurchaseOrderProduct<System.Guid>> command) {
                // The command name stays as written because the grid uses it to identify the
                // command; clicking it calls the page script function DeleteProducts. The
                // single-space text leaves the button holding only the icon.
                command.Custom("RechazarProductos").Text(" ").Click("DeleteProducts")
                          .IconClass("fa fa-ellipsis-h");
            }

            internal void ConfigureFirstEditing(GridEditingSettingsBuilder<PurchaseOrderProduct<System.Guid>> editable) {
                // InCell edits one cell at a time and keeps changes on the client until the data
                // source saves them; switching modes would change when the save and reject actions
                // see the edits.
                editable.Mode(GridEditMode.InCell);
            }

            internal void ConfigureFirstReordering(GridReorderingSettingsBuilder reorder) {
                reorder.Columns(true);
            }

            internal void ConfigureFirstResizing(GridResizingSettingsBuilder resize) {
                resize.Columns(true);
            }

            internal void ConfigureFirstFiltering(GridFilterableSettingsBuilder ftb) {
                // Row mode is required for the per-column Cell settings above to take effect.
                ftb.Mode(GridFilterMode.Row);
            }

            internal void ConfigureFirstAggregates(DataSourceAggregateDescriptorFactory<PurchaseOrderProduct<System.Guid>> aggregates) {
                // The Sum over TotalPrice is what a column footer template can read; if the
                // aggregate is dropped, a footer that reads it has no value to show. On an empty
                // grid the sum covers no rows.
                aggregates.Add(p => p.TotalPrice).Sum();
            }

            internal void ConfigureFirstModel(CustomDataSourceModelDescriptorFactory<PurchaseOrderProduct<System.Guid>> model) {
                // Id keys rows by the nested Product.ProductID, so each product can appear only
                // once per grid; a duplicate ID would make edits and removals act on the wrong
                // row.
                model.Id(p => p.Product.ProductID);
                // ProductName and ProductSKU are locked because InCell editing would otherwise
                // open an editor on any bound column; only quantity, comment and the other model
                // fields stay editable.
                model.Field(p => p.Product.ProductName).Editable(false);
                model.Field(p => p.Product.ProductSKU).Editable(false);
            }

            #pragma warning disable 1998
            /// <summary>
            /// Empty on purpose: renders a section as nothing. The async signature is kept to match
            /// the section-render delegate.
            /// </summary>
            internal async System.Threading.Tasks.Task RenderEmptySection() {
            }
            #pragma warning restore 1998

            internal bool IsSecondSkuRole(DomainObjectRole<System.Guid> i) {
                return i.DomainObject.DomainObjectName.Equals("ProductSKU");
            }

            internal void ConfigureSecondSkuFilterCell(GridBoundColumnFilterableBuilder ftb) {
                ftb.Cell(cell => cell
                                .Operator("contains")
                                .ShowOperators(false)
                                .SuggestionOperator(FilterType.Contains)
                            );
            }

            internal bool IsSecondNameRole(DomainObjectRole<System.Guid> i) {
                return i.DomainObject.DomainObjectName.Equals("ProductName");
            }

            internal void ConfigureSecondNameFilterCell(GridBoundColumnFilterableBuilder ftb) {
                ftb.Cell(cell => cell
                                .Operator("contains")
                                .ShowOperators(false)
                                .SuggestionOperator(FilterType.Contains)
                            );
            }

            internal bool IsSecondQuantityRole(DomainObjectRole<System.Guid> i) {
                // Mirrors IsFirstQuantityRole for the second grid; both grids must use the same
                // domain object names or the role checks will disagree.
                return i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductQuantity");
            }

            internal bool IsSecondQuantityRoleRepeated(DomainObjectRole<System.Guid> i) {
                return i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductQuantity");
            }

            internal bool IsSecondCommentRole(DomainObjectRole<System.Guid> i) {
                return i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductComment");
            }

            internal void ConfigureSecondEditing(GridEditingSettingsBuilder<PurchaseOrderProduct<System.Guid>> editable) {
                editable.Mode(GridEditMode.InCell);
            }

            internal void ConfigureSecondReordering(GridReorderingSettingsBuilder reorder) {
                reorder.Columns(true);
            }

            internal void ConfigureSecondResizing(GridResizingSettingsBuilder resize) {
                resize.Columns(true);
            }

            internal void ConfigureSecondFiltering(GridFilterableSettingsBuilder ftb) {
                ftb.Mode(GridFilterMode.Row);
            }

            internal void ConfigureSecondAggregates(DataSourceAggregateDescriptorFactory<PurchaseOrderProduct<System.Guid>> aggregates) {
                aggregates.Add(p => p.TotalPrice).Sum();
            }

            internal void ConfigureSecondModel(CustomDataSourceModelDescriptorFactory<PurchaseOrderProduct<System.Guid>> model) {
                // Same keying and locked fields as the first grid's model.
                model.Id(p => p.Product.ProductID);
                model.Field(p => p.Product.ProductName).Editable(false);
                model.Field(p => p.Product.ProductSKU).Editable(false);
            }
        }
    }
}
