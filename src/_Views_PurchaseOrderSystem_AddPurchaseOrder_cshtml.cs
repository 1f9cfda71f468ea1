/*
 * Supplies the pieces a Razor page typed on PurchaseOrderViewModel uses to lay out a
 * purchase-order form and its product grid. Predicates in ViewDelegates pick out a
 * DomainObjectRole<Guid> by an exact match on its DomainObject.DomainObjectName, so each field,
 * button or column can be found in a role list by name. The other methods are callbacks for a
 * Kendo grid of PurchaseOrderProduct<Guid>. They set up row-mode filter cells that default to
 * "contains", a delete command, reordering, resizing, in-cell editing, a fixed scroll height and
 * an ajax data source that loads all rows at once and sums TotalPrice. All of them are reached
 * through the one shared Instance, which keeps no fields of its own.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    #line 1 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Microsoft.AspNetCore.Html;

    #line default
    #line hidden
    using Kendo.Mvc.UI;
    #line 2 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Indigo.Sinapsis.Extensions;

    #line default
    #line hidden
    using Indigo.Sinapsis.Core.Domain.Membership;
    #line 3 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Indigo.Sinapsis.Core.Services.Helpers.Communication;

    #line default
    #line hidden
    #line 4 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Indigo.Sinapsis.Utilities;

    #line default
    #line hidden
    #line 5 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Indigo.Sinapsis.Utilities.Geolocation;

    #line default
    #line hidden
    #line 6 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Indigo.Sinapsis.Utilities.Configurations.Commerce;

    #line default
    #line hidden

    #line 8 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using WebSite.Models.Extender;

    #line default
    #line hidden
    #line 9 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Indigo.Sinapsis.Utilities.Extensions;

    #line default
    #line hidden
    #line 10 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Indigo.Sinapsis.Utilities.Seguridad;

    #line default
    #line hidden
    #line 11 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"

    #line default
    #line hidden
    #line 12 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using DevExpress.XtraPrinting;

    #line default
    #line hidden
    #line 13 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using DevExpress.XtraReports.UI;

    #line default
    #line hidden
    #line 14 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"

    #line default
    #line hidden
    #line 15 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"

    #line default
    #line hidden
    #line 16 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Indigo.Sinapsis.Core.Domain.PurchaseOrder;

    #line default
    #line hidden
    #line 17 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using System.Linq;

    #line default
    #line hidden
    #line 18 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Indigo.Sinapsis.Core.Domain.Cedula;

    #line default
    #line hidden
    #line 19 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Indigo.Sinapsis.Utilities.OnlineShoppingEntities;

    #line default
    #line hidden
    #line 20 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Indigo.Sinapsis.Aplication.Services;

    #line default
    #line hidden
    #line 21 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Indigo.Sinapsis.Utilities.Core.GenericSearch.Services;

    #line default
    #line hidden
    #line 22 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Kendo.Mvc.Extensions;

    #line default
    #line hidden
    #nullable restore
    #line 1 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using DevExpress.AspNetCore;

    #line default
    #line hidden
    #nullable disable
    #nullable restore
    #line 2 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using DevExpress.AspNetCore.Reporting;

    #line default
    #line hidden
    #nullable disable
    #nullable restore
    #line 3 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using DevExpress.XtraReports.Web.ClientControls;

    #line default
    #line hidden
    #nullable disable
    #nullable restore
    #line 4 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using System.Security.Claims;

    #line default
    #line hidden
    #nullable disable
    #nullable restore
    #line 5 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using DevExpress.XtraReports.Web.DocumentViewer;

    #line default
    #line hidden
    #nullable disable
    #nullable restore
    #line 6 "C:\Users\developer\source\sop-web\Indigo.Sinapsis.UI.WebAdmin\Areas\OnlineShopping\Views\PurchaseOrderSystem\AddPurchaseOrder.cshtml"
    using Microsoft.AspNetCore.Http;

    #line default
    #line hidden
    #nullable disable
    public partial class _Views_PurchaseOrderSystem_AddPurchaseOrder_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<PurchaseOrderViewModel>
    {
        #line hidden
        private sealed partial class ViewDelegates
        {
            /// <summary>
            /// This single shared instance supplies the methods that configure the page's fields and grid.
            /// All pages rendered from this view use it.
            /// </summary>
            public static readonly ViewDelegates Instance = new ViewDelegates();

            /// <summary>
            /// Compares with string.Equals(string), which is ordinal and case-sensitive, so a role
            /// named "supplierTIN" does not match. If DomainObject or DomainObjectName is null,
            /// this throws a NullReferenceException instead of returning false. Every name
            /// predicate below follows the same pattern and behaves the same way.
            /// </summary>
            internal bool IsSupplierTin(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("SupplierTIN");
            }

            /// <summary>
            /// Returns true only for the exact text "SupplierName". No trimming is done, so a name
            /// stored as "SupplierName " with a trailing space returns false.
            /// </summary>
            internal bool IsSupplierName(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("SupplierName");
            }

            /// <summary>
            /// Matches the contract code role. IsContractName below matches the contract name role,
            /// and each literal is tested alone.
            /// </summary>
            internal bool IsContractCode(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("ContractCode");
            }

            /// <summary>
            /// Matches only "ContractName". A role named "ContractCode" is rejected here even
            /// though both share the "Contract" prefix.
            /// </summary>
            internal bool IsContractName(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("ContractName");
            }

            /// <summary>
            /// Start and end dates each have their own predicate, because each one tests a single
            /// literal name.
            /// </summary>
            internal bool IsContractStartDate(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("ContractStartDate");
            }

            /// <summary>
            /// Matches only "ContractEndDate", so a name such as "ContractEnd" returns false.
            /// </summary>
            internal bool IsContractEndDate(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("ContractEndDate");
            }

            /// <summary>
            /// Matches the purchase order code role by its exact name.
            /// </summary>
            internal bool IsPurchaseOrderCode(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("PurchaseOrderCode");
            }

            /// <summary>
            /// Matches the purchase order name role by its exact name.
            /// </summary>
            internal bool IsPurchaseOrderName(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("PurchaseOrderName");
            }

            /// <summary>
            /// The literal is not the method name. The role must be named "UICBCustomerAddress", so
            /// a domain object named just "CustomerAddress" makes this return false.
            /// </summary>
            internal bool IsCustomerAddress(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("UICBCustomerAddress");
            }

            /// <summary>
            /// The literal is all lower case, so a role named "btnAddProducts" would not match.
            /// </summary>
            internal bool IsAddProductsButton(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("btnaddproducts");
            }

            /// <summary>
            /// Also all lower case, and it must equal "btnloadproducts" exactly.
            /// </summary>
            internal bool IsLoadProductsButton(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("btnloadproducts");
            }

            /// <summary>
            /// Matches the role for the product grid as a whole, not for any single column.
            /// </summary>
            internal bool IsGridProductsFinal(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("GridProductsFinal");
            }

            /// <summary>
            /// The literal spells "SKU" in upper case while the method says "Sku". Only the
            /// literal's casing counts in the comparison.
            /// </summary>
            internal bool IsProductSku(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("ProductSKU");
            }

            /// <summary>
            /// Passes ConfigureProductSkuCell as this column's filter cell. Those cell settings
            /// appear only because ConfigureFilterable puts the grid in row filter mode.
            /// </summary>
            internal void ConfigureProductSkuFilter(Kendo.Mvc.UI.Fluent.GridBoundColumnFilterableBuilder ftb)
            {
                ftb.Cell(ConfigureProductSkuCell);
            }

            /// <summary>
            /// Makes "contains" the default operator and hides the operator picker, so typing "12"
            /// keeps rows whose SKU contains "12", such as "A123". SuggestionOperator(Contains)
            /// makes the typed-ahead suggestions use the same rule.
            /// </summary>
            internal void ConfigureProductSkuCell(Kendo.Mvc.UI.Fluent.GridColumnFilterableCellSettingsBuilder cell)
            {
                cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
            }

            /// <summary>
            /// Matches the product name column role.
            /// </summary>
            internal bool IsProductName(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("ProductName");
            }

            /// <summary>
            /// Gives the product name column the same kind of contains filter cell as the SKU
            /// column.
            /// </summary>
            internal void ConfigureProductNameFilter(Kendo.Mvc.UI.Fluent.GridBoundColumnFilterableBuilder ftb)
            {
                ftb.Cell(ConfigureProductNameCell);
            }

            /// <summary>
            /// Same operator setup as the SKU cell, so typing "cable" keeps rows whose name holds
            /// "cable" anywhere.
            /// </summary>
            internal void ConfigureProductNameCell(Kendo.Mvc.UI.Fluent.GridColumnFilterableCellSettingsBuilder cell)
            {
                cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
            }

            /// <summary>
            /// The literal carries the "PurchaseOrderProduct" prefix, so a role named just
            /// "QuantityAvailable" returns false.
            /// </summary>
            internal bool IsQuantityAvailable(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductQuantityAvailable");
            }

            /// <summary>
            /// Matches the price column role.
            /// </summary>
            internal bool IsPrice(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("Price");
            }

            /// <summary>
            /// Price gets the same contains filter cell as the text columns.
            /// </summary>
            internal void ConfigurePriceFilter(Kendo.Mvc.UI.Fluent.GridBoundColumnFilterableBuilder ftb)
            {
                ftb.Cell(ConfigurePriceCell);
            }

            /// <summary>
            /// Sets the operator by its string name "contains", the same way as the other cells in
            /// this class.
            /// </summary>
            internal void ConfigurePriceCell(Kendo.Mvc.UI.Fluent.GridColumnFilterableCellSettingsBuilder cell)
            {
                cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
            }

            /// <summary>
            /// Needs the full "PurchaseOrderProductQuantity". The ordinal compare tests the whole
            /// string, so "PurchaseOrderProductQuantityAvailable" does not match here.
            /// </summary>
            internal bool IsQuantity(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductQuantity");
            }

            /// <summary>
            /// Matches the total price column role. The same field is summed in
            /// ConfigureAggregates.
            /// </summary>
            internal bool IsTotalPrice(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("TotalPrice");
            }

            /// <summary>
            /// Total price uses the same contains filter cell as the other filtered columns.
            /// </summary>
            internal void ConfigureTotalPriceFilter(Kendo.Mvc.UI.Fluent.GridBoundColumnFilterableBuilder ftb)
            {
                ftb.Cell(ConfigureTotalPriceCell);
            }

            /// <summary>
            /// Hides the operator picker, so the user cannot switch this filter away from contains.
            /// </summary>
            internal void ConfigureTotalPriceCell(Kendo.Mvc.UI.Fluent.GridColumnFilterableCellSettingsBuilder cell)
            {
                cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
            }

            /// <summary>
            /// Matches the comment column role, which also carries the "PurchaseOrderProduct"
            /// prefix.
            /// </summary>
            internal bool IsComment(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("PurchaseOrderProductComment");
            }

            /// <summary>
            /// Gives the comment column a contains filter cell.
            /// </summary>
            internal void ConfigureCommentFilter(Kendo.Mvc.UI.Fluent.GridBoundColumnFilterableBuilder ftb)
            {
                ftb.Cell(ConfigureCommentCell);
            }

            /// <summary>
            /// With contains as the operator, typing part of a comment finds rows that hold that
            /// text anywhere in the comment.
            /// </summary>
            internal void ConfigureCommentCell(Kendo.Mvc.UI.Fluent.GridColumnFilterableCellSettingsBuilder cell)
            {
                cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
            }

            /// <summary>
            /// Adds a custom "DeleteProduct" button to each row. Click names the client-side
            /// function run when it is pressed. Text(" ") leaves only the trash icon visible, and
            /// the title "Eliminar" shows as the hover tooltip.
            /// </summary>
            internal void ConfigureCommands(Kendo.Mvc.UI.Fluent.GridActionCommandFactory<PurchaseOrderProduct<System.Guid>> command)
            {
                command.Custom("DeleteProduct").Text(" ").Click("DeleteProduct").IconClass("fa fa-trash-o").HtmlAttributes(new
                {
                    title = "Eliminar"
                }
                ).HtmlAttributes(new
                {
                    style = "text-align: center;"
                }
                );
            }

            /// <summary>
            /// Matches the role for the column that holds the row commands.
            /// </summary>
            internal bool IsCommand(DomainObjectRole<System.Guid> i)
            {
                return i.DomainObject.DomainObjectName.Equals("Command");
            }

            /// <summary>
            /// Lets users drag column headers to change the column order.
            /// </summary>
            internal void ConfigureReordering(Kendo.Mvc.UI.Fluent.GridReorderingSettingsBuilder reorder)
            {
                reorder.Columns(true);
            }

            /// <summary>
            /// The height is in em, so it scales with font size. At a 16px font the grid body is
            /// 800px tall, and any rows beyond that scroll inside the grid.
            /// </summary>
            internal void ConfigureScrolling(Kendo.Mvc.UI.Fluent.GridScrollSettingsBuilder s)
            {
                s.Height("50em");
            }

            /// <summary>
            /// Lets users widen or narrow columns by dragging header borders.
            /// </summary>
            internal void ConfigureResizing1(Kendo.Mvc.UI.Fluent.GridResizingSettingsBuilder resize)
            {
                resize.Columns(true);
            }

            /// <summary>
            /// InCell mode opens an editor only in the clicked cell, rather than a whole-row form
            /// or a popup.
            /// </summary>
            internal void ConfigureEditing(Kendo.Mvc.UI.Fluent.GridEditingSettingsBuilder<PurchaseOrderProduct<System.Guid>> editable)
            {
                editable.Mode(Kendo.Mvc.UI.GridEditMode.InCell);
            }

            /// <summary>
            /// Applies the same column resizing setting as ConfigureResizing1.
            /// </summary>
            internal void ConfigureResizing2(Kendo.Mvc.UI.Fluent.GridResizingSettingsBuilder resize)
            {
                resize.Columns(true);
            }

            /// <summary>
            /// Row mode draws a filter row under the column headers. This is where the Cell
            /// settings from the Configure...Cell methods take effect.
            /// </summary>
            internal void ConfigureFilterable(Kendo.Mvc.UI.Fluent.GridFilterableSettingsBuilder ftb)
            {
                ftb.Mode(Kendo.Mvc.UI.GridFilterMode.Row);
            }

            /// <summary>
            /// Server paging, sorting and filtering are all off, so the grid reads every row in one
            /// request, then pages, sorts and filters in the browser. For 25 rows it shows pages of
            /// 10, 10 and 5. The "aspnetmvc-ajax" type expects the response in the Kendo
            /// DataSourceResult shape.
            /// </summary>
            internal void ConfigureDataSource(Kendo.Mvc.UI.Fluent.DataSourceBuilder<PurchaseOrderProduct<System.Guid>> dataSource)
            {
                dataSource.Custom().Type("aspnetmvc-ajax").PageSize(10).Aggregates(ConfigureAggregates).ServerPaging(false).ServerSorting(false).ServerFiltering(false).Transport(transport =>
                {
                    transport.Read(read =>
                    {
                        // Reads from the ReadPurchaseOrderProduct action on the
                        // PurchaseOrderSystem controller, called with the first argument as the
                        // action and the second as the controller.
                        read.Action("ReadPurchaseOrderProduct", "PurchaseOrderSystem");
                    }
                    );
                }
                ).Schema(schema =>
                {
                    // Data, Total and Errors name the response fields that hold the rows, the row
                    // count and any errors, matching DataSourceResult. The field settings come
                    // from ConfigureModel.
                    schema.Model(ConfigureModel).Data("Data").Total("Total").Errors("Errors");
                }
                );
            }

            /// <summary>
            /// The sum is worked out in the browser over all loaded rows that pass the filters, not
            /// just the visible page. For example, rows of 100, 250 and 50 spread over two pages
            /// still give 400.
            /// </summary>
            internal void ConfigureAggregates(Kendo.Mvc.UI.Fluent.DataSourceAggregateDescriptorFactory<PurchaseOrderProduct<System.Guid>> aggregates)
            {
                aggregates.Add(p => p.TotalPrice).Sum();
            }
        }
    }
}
#pragma warning restore 1591
