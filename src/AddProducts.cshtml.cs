/*
 * Renders the product picker for purchase planning: a server-paged Kendo grid of products, an add
 * button, and a jQuery script that copies picked products into the plan's own grid. Each widget,
 * and most grid columns, appears only when the matching entry in Model.MemberShip.Data, found by
 * DomainObjectName, has DomainObjectRoleVisible set. ExecuteAsync writes the markup in order, and
 * the script runs later in the browser. There it records selections page by page, posts their SKUs
 * to /PurchasePlanning/getAverageInfo and inserts the allowed ones into
 * #GridPurchasePlanningProducts. The script reads #PlanningTime, #AverageType,
 * #Domain_PurchasePlanningID and #winProducts from the hosting page.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Mvc.Razor.Compilation.RazorViewAttribute(@"/Modules/PurchasePlanning/Views/AddProducts.cshtml", typeof(AspNetCore._Views_PurchasePlanning_AddProducts_cshtml))]
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PurchasePlanning_AddProducts_cshtml), @"mvc.1.0.view", @"/Modules/PurchasePlanning/Views/AddProducts.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;

    /// <summary>
    /// Strongly typed Razor page whose Model is a PurchasePlanningViewModel; its MemberShip.Data
    /// list drives every visibility check in ExecuteAsync.
    /// </summary>
    public class _Views_PurchasePlanning_AddProducts_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PurchasePlanningViewModel>
    {
        /// <summary>
        /// Writes the view in document order. The grid and button blocks are chosen at render time,
        /// so a hidden element is absent from the HTML rather than hidden by CSS.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // Each BeginContext/EndContext pair brackets one write so diagnostic tooling can map
            // the output back to its place in the view; the pairs add nothing to the HTML.
            BeginContext(94, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(130, 106, true);
            // Opens three nested divs that stay open across the grid-or-message branch below, so
            // whatever either branch writes lands inside the .p-t-2 div.
            WriteLiteral("\r\n<div class=\"m-portlet__body\">\r\n    <div class=\"form-group m-form__group\">\r\n        <div class=\"p-t-2\">\r\n");
            EndContext();
            // The first Data entry named GridProductsPlanning decides whether the grid is
            // rendered. An entry with that name has to exist, since FirstOrDefault returns null
            // when nothing matches and reading DomainObjectRoleVisible on null throws. The same
            // lookup pattern is used for each column and for the button.
            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridProductsPlanning")).FirstOrDefault().DomainObjectRoleVisible)
            {
                BeginContext(426, 3454, false);
                // The grid's Name becomes the element id, which the script looks up as
                // #GridProductsPlanning to bind change and read rows, so renaming it means
                // changing the script too.
                Write(Html.Kendo().Grid<global::Indigo.Sinapsis.Core.Domain.Product.Product<Guid>>()
                                            .Name("GridProductsPlanning")
                                            .Columns(columns =>
                                            {
                                                // Checkbox column for picking several rows. Together
                                                // with PersistSelection and the schema Id, it lets
                                                // checked rows stay checked when the user moves
                                                // between pages.
                                                columns.Select().Width(50);
                                                // ProductID is kept as a hidden column. The script
                                                // reads it from each data item to skip products
                                                // already present in the plan's grid.
                                                columns.Bound(p => p.ProductID).Hidden(true);
                                                // This column's visibility has its own membership
                                                // entry, independent of the grid's. Hiding it only
                                                // hides the column; the row data the script copies,
                                                // including Category, still comes from the data
                                                // source.
                                                columns.Bound(p => p.Category.CategoryName)
                                                    .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryName")).FirstOrDefault().DomainObjectRoleVisible).Width(250).Title("Categoria")
                                                    .Filterable(ftb => ftb.Cell(cell =>
                                                    {
                                                        // Row filter cells match by substring. Because
                                                        // ServerFiltering is on, the contains test runs on
                                                        // the server, and ShowOperators(false) hides the
                                                        // operator dropdown so users cannot pick another
                                                        // match mode.
                                                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                                    }));
                                                // SKU is also the default sort key, the value joined
                                                // into the getAverageInfo request and the value
                                                // compared against the lists in its reply.
                                                columns.Bound(p => p.ProductSKU)
                                                    .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductSKU")).FirstOrDefault().DomainObjectRoleVisible).Width(200).Title("SKU")
                                                    .Filterable(ftb => ftb.Cell(cell =>
                                                    {
                                                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                                    }));
                                                columns.Bound(p => p.ProductName)
                                                    .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductName")).FirstOrDefault().DomainObjectRoleVisible).Width(350).Title("Nombre")
                                                    .Filterable(ftb => ftb.Cell(cell =>
                                                    {
                                                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                                    }));
                                                columns.Bound(p => p.ProductType.ProductTypeName)
                                                    .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductTypeName")).FirstOrDefault().DomainObjectRoleVisible).Width(250).Title("Tipo")
                                                    .Filterable(ftb => ftb.Cell(cell =>
                                                    {
                                                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                                    }));
                                                // The script copies PackageUnit as a whole object,
                                                // while Category and ProductType are rebuilt with
                                                // only their name field.
                                                columns.Bound(p => p.PackageUnit.PackageUnitName)
                                                    .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PackageUnitName")).FirstOrDefault().DomainObjectRoleVisible).Width(250).Title("Unidad")
                                                    .Filterable(ftb => ftb.Cell(cell =>
                                                    {
                                                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                                    }));
                                            })
                                            .HtmlAttributes(new { grid_scroll = "grid-scroll" })
                                            .Reorderable(reorder => reorder.Columns(true))
                                            .Scrollable()
                                            .Resizable(resize => resize.Columns(true))
                                            .Editable(editable => editable.Mode(GridEditMode.PopUp))
                                            .PersistSelection(true)
                                            .Sortable()
                                            .Pageable()
                                            .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                                            .DataSource(dataSource => dataSource
                                                .Custom()
                                                .Type("aspnetmvc-ajax")
                                                .Sort(sort => sort.Add("ProductSKU").Ascending())
                                                .PageSize(15)
                                                .ServerPaging(true)
                                                .ServerSorting(true)
                                                .ServerFiltering(true)
                                                .Transport(transport => transport.Read(read => read.Action("ReadViewProducts", "ProductSystem")))
                                                .Schema(schema => schema
                                                    .Model(model =>
                                                    {
                                                        // ProductID is the row key: PersistSelection tracks
                                                        // checked rows by it, and the plan grid's
                                                        // dataSource.get looks rows up by the same value.
                                                        model.Id(p => p.ProductID);
                                                        // Marks these fields read-only in the popup editor;
                                                        // ProductType and PackageUnit names have no such
                                                        // setting.
                                                        model.Field(p => p.Category.CategoryName).Editable(false);
                                                        model.Field(p => p.ProductName).Editable(false);
                                                        model.Field(p => p.ProductSKU).Editable(false);
                                                    })
                                                    .Data("Data")
                                                    .Total("Total")
                                                    .Errors("Errors")
                                                 )
                                            ));
                EndContext();
            }
            else
            {
                // Without grid permission, the output of the UIMessageNoVisible view component
                // takes the grid's place. It is awaited inline, so its HTML lands at the same spot
                // in the page.
                BeginContext(3950, 49, false);
                Write(await Component.InvokeAsync("UIMessageNoVisible"));
                EndContext();
            }
            BeginContext(4018, 103, true);
            // Closes the three divs opened before the grid and opens a centered full-width column
            // for the button. The closing tag for that column starts the script literal, so the
            // column is closed whether or not the button is written.
            WriteLiteral("        </div>\r\n    </div>\r\n</div>\r\n\r\n<div class=\"col-lg-12 col-md-12 col-sm-12 col-12 align-center\">\r\n");
            EndContext();
            // The button is rendered only for its own membership entry. When it is absent, the
            // script's click binding on #btnAddSelectedProducts matches no element, so selected
            // rows cannot be added.
            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnAddSelectedProducts")).FirstOrDefault().DomainObjectRoleVisible)
            {
                BeginContext(4289, 335, false);
                // type=button keeps a click from submitting any enclosing form. Content is raw
                // HTML: an icon followed by the label.
                Write(Html.Kendo().Button()
                         .Name("btnAddSelectedProducts")
                         .HtmlAttributes(new { type = "button", @class = "button-generic k-primary" }).Content("<span><i class='la la-plus'></i><span>   Agregar Productos Seleccionados</span></span>"));
                EndContext();
            }
            // The script keeps selectedItems as a sparse array indexed by grid page. Each change
            // event replaces that page's slot with an object holding the page's selected items
            // keyed 0..n-1, so unchecking on page 2 rewrites only slot 2. On click, filter drops
            // the empty slots and each page object is unrolled into rows. For example, picks on
            // pages 1 and 3 give [ , {0:A,1:B}, , {0:C}], then rows A, B, C, then the string
            // "A,B,C" once the trailing comma is cut.
            BeginContext(4636, 8201, true);
            // getAverageInfo answers with three lists. result[0] gives Average and QuantityToBuy
            // per Product SKU, used as consumption and quantity to buy, with 0 when a SKU is
            // missing. result[2] holds the SKUs that may be added, and result[1] names the SKUs
            // reported in the alert as belonging to other active plans. A row is inserted only if
            // its SKU is in result[2] and its ProductID is not already in the plan grid. The
            // window closes as soon as the request is sent, before the reply arrives, and nothing
            // happens when no row is selected.
            WriteLiteral(@"</div>

<script>
    $(document).ready(function () {

        var selectedItems = new Array();
        function grid_onChanged(e) {
            var grid = $(""#GridProductsPlanning"").data(""kendoGrid"");
            var currentPage = this.dataSource.page();

            var selected = $.map(this.select(), function (item) {
                var item = grid.dataItem(item)
                return item;
            });

            let auxItems = Object.assign({}, selected);
            selectedItems[currentPage] = auxItems;
        }

        var gridProducts = $(""#GridProductsPlanning"").data(""kendoGrid"");
        gridProducts.bind(""change"", grid_onChanged);

        $(""#btnAddAllProducts"").on(""click"", function () {
            var grid = $(""#GridProductsPlanning"").data(""kendoGrid"");
            var dataSourcePlanning = $(""#GridPurchasePlanningProducts"").data(""kendoGrid"").dataSource;
            var dataSource = grid.dataSource
            var filters = dataSource.filter();

            // Gets the full set of filtered data, every page of it, from the server
            $.post(""/ProductSystem/ReadViewProducts"", dataSource.transport.parameterMap({ filter: filters }, ""read""), function (all) {
            var filteredData = all.Data;

            // Leaves out the products already in the plan and those in other active plans (not in result[2])
            $.post(""/PurchasePlanning/getAverageInfo"", { product: $.map(filteredData, function (p) { return p.ProductSKU; }).join("",""), period: $(""#PlanningTime"").val(), average: $(""#AverageType"").val(), plan: $(""#Domain_PurchasePlanningID"").val() }, function (result) {
            $.each(filteredData, function (index, dataItem) {
                if ($.inArray(dataItem.ProductSKU, result[2]) === -1 || dataSourcePlanning.get(dataItem.ProductID)) {
                    return true;
                }

                var product_aux = new Object();

                //return false;
                if (dataItem.Category) {
                    product_aux.Category = new Object();
                    product_aux.Category.CategoryName = dataItem.Category.CategoryName;
                } else {
                    //console.log(dataItem.ProductID);
                }
                product_aux.ProductType = new Object();
                product_aux.ProductType.ProductTypeName = dataItem.ProductType.ProductTypeName;
                product_aux.PackageUnit = dataItem.PackageUnit;// new Object();
                product_aux.ProductName = dataItem.ProductName;
                product_aux.ProductSKU = dataItem.ProductSKU;
                product_aux.ProductID = dataItem.ProductID;
                dataSourcePlanning.insert({
                    PurchasePlanningProductID: '00000000-0000-0000-0000-000000000000',
                    Product: product_aux,
                    ProductID: product_aux.ProductID,
                    PurchasePlanningProductConsumption: 0,
                    PurchasePlanningProductQuantityToBuy: 0,
                    PurchasePlanningProductQuantityAvailable: 0,
                    AlertType: 0
                });
            });
            alert(""Producto(s) agregado(s) correctamente"");
            });
            });
            var win = $(""#winProducts"");
            win.data(""kendoWindow"").close();
        });

        $(""#btnAddSelectedProducts"").on(""click"", function () {

            var newItems = selectedItems.filter(function (x) { return true });
            var rows = new Array(); //grid.select();

            $(newItems).each(function (e) {
                var length = Object.keys(this).length;
                for (var i = 0; i <= length - 1; i++) {
                    rows.push(this[i]);
                }
            });

            //var myNewArray = [].concat.apply([], selectedItems);
            //console.log(myNewArray);

            var grid = $(""#GridProductsPlanning"").data(""kendoGrid"").dataSource.data();
            var grid_aux = $(""#GridPurchasePlanningProducts"").data(""kendoGrid"");

            if (rows.length > 0) {
                var param = """"
                var items = new Array();
                $(rows).each(function (e) {
                    var dataItem = this;//grid.dataItem(this);
                    param = param + dataItem.ProductSKU + "","";
                    items[dataItem.ProductSKU] = dataItem;
                });
                param = param.substring(0, param.length - 1);
                var request = $.ajax({
                    url: ""/PurchasePlanning/getAverageInfo"",
                    method: 'POST',
                    dataType: 'json',
                    data: { product: param, period: $(""#PlanningTime"").val(), average: $(""#AverageType"").val(), plan: $(""#Domain_PurchasePlanningID"").val() }
                });

                request.done(function (result) {
                    var itemsAux = new Array();
                    if (result[0].length > 0) {
                        $(result[0]).each(function (e) {
                            itemsAux[this.Product] = [this.Average, this.QuantityToBuy];
                        });
                    }
                    var atLeastOneSaved = 0;

                    $(rows).each(function (e) {
                        var dataItem = this; //grid.dataItem(this);
                        if ($.inArray(dataItem.ProductSKU, result[2]) !== -1) {
                            var datasource = grid_aux.dataSource;
                            var product_exist = datasource.get(dataItem.ProductID);
                            if (product_exist) {
                                return true;
                            }
                            var product_aux = new Object();
                            if (dataItem.Category) {
                                product_aux.Category = new Object();
                                product_aux.Category.CategoryName = dataItem.Category.CategoryName;
                            }
                            product_aux.ProductType = new Object();
                            product_aux.ProductType.ProductTypeName = dataItem.ProductType.ProductTypeName;
                            product_aux.PackageUnit = dataItem.PackageUnit;
                            product_aux.ProductName = dataItem.ProductName;
                            product_aux.ProductSKU = dataItem.ProductSKU;
                            product_aux.ProductID = dataItem.ProductID;

                            var consumption = 0;
                            var qtobuy = 0;
                            if (itemsAux[dataItem.ProductSKU] != null) {
                                consumption = itemsAux[dataItem.ProductSKU][0];
                                qtobuy = itemsAux[dataItem.ProductSKU][1];
                            }

                            datasource.insert({
                                PurchasePlanningProductID: '00000000-0000-0000-0000-000000000000',
                                Product: product_aux,
                                PurchasePlanningProductConsumption: consumption,
                                ProductID: product_aux.ProductID,
                                PurchasePlanningProductQuantityToBuy: qtobuy,
                                PurchasePlanningProductQuantityAvailable: 0,
                                AlertType: 0
                            });
                            atLeastOneSaved = 1;
                        }
                    });
                    if (result[1].length > 0) {
                        var string_productos = result[1].join("", "")
                        /*$(result[1]).each(function (e) {
                            string_productos = string_productos + "","" + this;
                        });
                        string_productos = string_productos.substring(1);*/
                        if (atLeastOneSaved == 1) {
                            alert(""Producto(s) agregado(s) correctamente excepto "" + string_productos + "" por existir en otras planificaciones activas"");
                        } else {
                            alert(""Producto(s) no agregado(s) ya que existe(n) en otras planificaciones activas ("" + string_productos + "")"");
                        }
                    } else {
                        alert(""Producto(s) agregado(s) correctamente"");
                    }
                });

                request.fail(function (jqXHR, textStatus) {
                    alert(""Request failed: "" + textStatus);
                });

                var win = $(""#winProducts"");
                win.data(""kendoWindow"").close();
            }
        });
    });
</script>");
            // The add-all handler applies the same SKU and duplicate checks. It first fetches
            // every filtered product, across all pages, from ReadViewProducts, and inserts each
            // one with zero consumption and quantity, without using result[0].
            EndContext();
        }
        /// <summary>
        /// Properties marked RazorInject are filled from dependency injection when the page is
        /// activated, before ExecuteAsync runs.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Renders the UIMessageNoVisible fallback in place of the grid.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Backs the Html.Kendo() builders for the grid and the button; its generic type matches
        /// the page's model type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.PurchasePlanningViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
