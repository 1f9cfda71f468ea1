/*
 * Holds the builder callbacks for two Kendo grids over PurchaseOrderProduct<Guid> rows, and both
 * grids get the same settings: in-cell editing, reorderable and resizable columns, a filter row, a
 * summed TotalPrice aggregate and a data-source model keyed on the product ID. The First and
 * Second sets are exact duplicates, so a change meant for both grids has to be made in both.
 */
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
            /// <summary>
            /// InCell mode edits one cell at a time when it is clicked, rather than opening the
            /// whole row or a popup.
            /// </summary>
            internal void ConfigureFirstEditing(GridEditingSettingsBuilder<PurchaseOrderProduct<System.Guid>> editable) {
                editable.Mode(GridEditMode.InCell);
            }

            internal void ConfigureFirstReordering(GridReorderingSettingsBuilder reorder) {
                reorder.Columns(true);
            }

            internal void ConfigureFirstResizing(GridResizingSettingsBuilder resize) {
                resize.Columns(true);
            }

            internal void ConfigureFirstFiltering(GridFilterableSettingsBuilder ftb) {
                ftb.Mode(GridFilterMode.Row);
            }

            /// <summary>
            /// Adds a Sum aggregate over TotalPrice across the data source's rows; for example,
            /// rows of 10 and 15.5 give 25.5.
            /// </summary>
            internal void ConfigureFirstAggregates(DataSourceAggregateDescriptorFactory<PurchaseOrderProduct<System.Guid>> aggregates) {
                aggregates.Add(p => p.TotalPrice).Sum();
            }

            internal void ConfigureFirstModel(CustomDataSourceModelDescriptorFactory<PurchaseOrderProduct<System.Guid>> model) {
                // The key comes from the nested Product, so two rows for the same product would
                // share one ID.
                model.Id(p => p.Product.ProductID);
                // Name and SKU are locked from editing, which leaves the row's other model fields
                // editable in cells.
                model.Field(p => p.Product.ProductName).Editable(false);
                model.Field(p => p.Product.ProductSKU).Editable(false);
            }

            #pragma warning disable 1998
            internal async System.Threading.Tasks.Task RenderEmptySection() {
            }
            #pragma warning restore 1998

            /// <summary>
            /// This is the same in-cell mode as the first grid's.
            /// </summary>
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

            /// <summary>
            /// These are the same key and read-only rules as ConfigureFirstModel, so keep the two
            /// in step if the grids should treat rows alike.
            /// </summary>
            internal void ConfigureSecondModel(CustomDataSourceModelDescriptorFactory<PurchaseOrderProduct<System.Guid>> model) {
                model.Id(p => p.Product.ProductID);
                model.Field(p => p.Product.ProductName).Editable(false);
                model.Field(p => p.Product.ProductSKU).Editable(false);
            }
        }
    }
}
