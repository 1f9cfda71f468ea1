/*
 * Registers the page type below for the view path /Views/Home/Index.cshtml. Its ExecuteAsync
 * writes the dashboard as one forward pass of literal markup and expression output into the page
 * buffer, which the layout then wraps. Only the three counters come from the model on the server;
 * the four charts and the grid render empty shells that fill themselves over AJAX after the page
 * loads. The element names written here, such as winapproval and GridSupplierPending, are the
 * shared state the closing script depends on: it takes a grid row's SupplierID, points the window
 * at SupplierApprove with that id and opens it.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_Home_Index_cshtml), @"mvc.1.0.view", @"/Views/Home/Index.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Indigo.Sinapsis.Core.Domain.Dashboard;
    using WebSite.Models.Extender;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using System.Linq.Expressions;

    /// <summary>
    /// This is the operations dashboard page, typed to BiddingViewModel. It writes three counters
    /// from the model, four Kendo charts that load their own data by AJAX, and a grid of suppliers
    /// pending approval with a modal window for the approval form.
    /// </summary>
    public class _Views_Home_Index_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // BeginContext and EndContext bracket each write with a position, a length and whether
            // the piece is literal markup (true) or an expression's output (false); they serve
            // diagnostics and do not change the HTML.
            BeginContext(114, 2, true);
            // WriteLiteral copies its text unencoded, whereas Write encodes plain strings but
            // passes HTML content, such as the result of DisplayFor, through unchanged.
            WriteLiteral("\r\n");
            EndContext();
  
    // Title and PageName go into ViewData for the layout to read.
    ViewData["Title"] = "Dashboard";
    ViewData["PageName"] = "Dashboard de Operaciones";
    // The layout runs after this page's body has executed, so setting Layout here, after the first
    // write, still takes effect.
    Layout = "~/Views/Shared/_Layout.cshtml";

            BeginContext(359, 1369, true);
            // Opens the fluid container and the first portlet row; its first col-xl-4 column
            // stacks the three counters.
            WriteLiteral(@"
<div class=""m-container--fluid"">
    <!--Begin::Section-->
    <div class=""row"">
        <div class=""col-12"">
            <div class=""m-portlet"">
                <div class=""m-portlet__body  m-portlet__body--no-padding"">
                    <div class=""row m-row--no-padding m-row--col-separator-xl"">
                        <div class=""col-xl-4"">
                            <!--begin:: Widgets/Stats2-1 -->
                            <div class=""m-widget1"">
                                <div class=""m-widget1__item"">
                                    <div class=""row m-row--no-padding align-items-center"">
                                        <div class=""col"">
                                            <h3 class=""m-widget1__title"">
                                                Ofertas Realizadas
                                            </h3>
                                            <span class=""m-widget1__desc"">
                                                Total de Ofertas registradas en estado Abiertas
                          ");
            // Consecutive WriteLiteral calls simply append, so a literal split across two calls,
            // as here, renders as one run of text.
            WriteLiteral("                  </span>\r\n                                        </div>\r\n                                        <div class=\"col m--align-right\">\r\n                                            <span class=\"m-widget1__number m--font-brand\">\r\n                                                ");
            EndContext();
            // The counter is fixed when the page renders and does not refresh with the charts.
            BeginContext(1729, 35, false);
                                           // DisplayFor renders BiddingOpen through its display
                                           // template, with HTML encoding.
                                           Write(Html.DisplayFor(m => m.BiddingOpen));

            EndContext();
            BeginContext(1764, 1047, true);
            // Closes the open-offers counter and opens the contracts counter; m--font-danger only
            // colours the number.
            WriteLiteral(@"
                                            </span>
                                        </div>
                                    </div>
                                </div>
                                <div class=""m-widget1__item"">
                                    <div class=""row m-row--no-padding align-items-center"">
                                        <div class=""col"">
                                            <h3 class=""m-widget1__title"">
                                                Contratos
                                            </h3>
                                            <span class=""m-widget1__desc"">
                                                Contratos aceptados
                                            </span>
                                        </div>
                                        <div class=""col m--align-right"">
                                            <span class=""m-widget1__number m--font-danger"">
                         ");
            // Pure whitespace written separately from the literal before it; together they make
            // one stretch of indentation.
            WriteLiteral("                       ");
            EndContext();
            BeginContext(2812, 38, false);
                                               // ContractClosed is the value shown under "Contratos
                                               // aceptados".
                                               Write(Html.DisplayFor(m => m.ContractClosed));

            EndContext();
            BeginContext(2850, 1064, true);
            // Third counter, for purchase orders; its label text and the value written into it are
            // set independently.
            WriteLiteral(@"
                                            </span>
                                        </div>
                                    </div>
                                </div>
                                <div class=""m-widget1__item"">
                                    <div class=""row m-row--no-padding align-items-center"">
                                        <div class=""col"">
                                            <h3 class=""m-widget1__title"">
                                                Ordenes de Compra
                                            </h3>
                                            <span class=""m-widget1__desc"">
                                                Ordenes de compra  enviadas
                                            </span>
                                        </div>
                                        <div class=""col m--align-right"">
                                            <span class=""m-widget1__number m--font-success"">
        ");
            WriteLiteral("                                        ");
            EndContext();
            BeginContext(3915, 44, false);
                                                       // PurchaseOrderPending is the value shown under the
                                                       // purchase-order counter.
                                                       Write(Html.DisplayFor(m => m.PurchaseOrderPending));

            EndContext();
            BeginContext(3959, 1135, true);
            // Closes the counters column and opens the second col-xl-4 column, which holds the
            // category pie.
            WriteLiteral(@"
                                            </span>
                                        </div>
                                    </div>
                                </div>
                            </div>
                            <!--end:: Widgets/Stats2-1 -->
                        </div>
                        <div class=""col-xl-4"">
                            <!--begin:: Widgets/Ofertas por Categoria-->
                            <div class=""m-widget14"">
                                <div class=""m-widget14__header"">
                                    <h3 class=""m-widget14__title"">
                                        Ofertas  Por Categoria
                                    </h3>
                                    <span class=""m-widget14__desc"">
                                        Conteo de Ofertas cerradas  por categoria
                                    </span>
                                </div>
                                <div class=""row  align-");
            WriteLiteral("items-center\">\r\n                                    <div class=\"col\">\r\n                                        ");
            EndContext();
            // Each Kendo wrapper writes an element and a small script that creates the widget on
            // it, and Name becomes that element's id, so every chart name must be unique on the
            // page. Theme only picks colours and fonts, and the legend sits above the plot.
            BeginContext(5096, 855, false);
                               // Each chart fetches its own data on load (AutoBind(true)) from an
                               // action on the DashBoard controller. Every chart expects a list of
                               // Dashboard<Guid> items, where DashboardValue is the numeric value
                               // and DashboardProperty the category label.
                               Write(Html.Kendo().Chart<Indigo.Sinapsis.Core.Domain.Dashboard.Dashboard<Guid>>()
                                    .Name("BiddingByCategories")
                                    .Theme("Nova")
                                    .AutoBind(true)
                                    .Legend(legend => legend
                                        .Position(ChartLegendPosition.Top)
                                    )
                                    .DataSource(ds => ds
                                        .Read(read => read.Action("BiddingByCategories", "DashBoard"))
                                    )
                                    .Series(series =>
                                    {
                                        // Pie series take the value expression first and the
                                        // category expression second.
                                        series.Pie(model => model.DashboardValue, m => m.DashboardProperty);
                                    })
                                    .Tooltip(tooltip =>
                                    {
                                        // In pie and donut tooltips, percentage is the slice's
                                        // share of the series total, and {0:P} prints it as a
                                        // percent. For example, 3 of 12 shows as 25.00 %, with the
                                        // decimals and symbol placement set by the active culture.
                                        tooltip.Visible(true).Template("#= category # / #= kendo.format('{0:P}', percentage)#");
                                    })
    );

            EndContext();
            BeginContext(5952, 971, true);
            // Third column of the first row, which holds the contracts-by-state donut.
            WriteLiteral(@"
                                    </div>
                                </div>
                            </div> <!--end:: Widgets/Ofertas por categoria-->
                        </div>
                        <div class=""col-xl-4""> <!--begin:: Widgets/Contratos por estado-->
                            <div class=""m-widget14"">
                                <div class=""m-widget14__header"">
                                    <h3 class=""m-widget14__title"">
                                        Por Estado
                                    </h3>
                                    <span class=""m-widget14__desc"">
                                        Distribución de  contratos por estado
                                    </span>
                                </div>
                                <div class=""row  align-items-center"">
                                    <div class=""col"">
                                        ");
            EndContext();
            BeginContext(6925, 848, false);
                               // Set up like BiddingByCategories except for the Fiori theme, the
                               // donut series and the BiddingByState read action; each chart
                               // issues its own request.
                               Write(Html.Kendo().Chart<Indigo.Sinapsis.Core.Domain.Dashboard.Dashboard<Guid>>()
                                    .Name("BiddingByState")
                                    .Theme("Fiori")
                                    .AutoBind(true)
                                    .Legend(legend => legend
                                        .Position(ChartLegendPosition.Top)
                                    )
                                    .DataSource(ds => ds
                                        .Read(read => read.Action("BiddingByState", "DashBoard"))
                                    )
                                    .Series(series =>
                                    {
                                        // The donut shows the same Dashboard<Guid> shape as the
                                        // pie, read from BiddingByState.
                                        series.Donut(model => model.DashboardValue, m => m.DashboardProperty);
                                    })
                                    .Tooltip(tooltip =>
                                    {
                                        // Identical to the pie's template; donut points expose
                                        // percentage too.
                                        tooltip.Visible(true).Template("#= category # / #= kendo.format('{0:P}', percentage)#");
                                    })
    );

            EndContext();
            BeginContext(7774, 566, true);
            // Ends the first row and opens the second, split into two col-xl-6 halves; the left
            // half holds the purchase-order bars.
            WriteLiteral(@"
                                    </div>
                                </div>
                            </div> <!--end:: Widgets/Profit Share-->
                        </div>
                    </div>
                </div>
            </div>
        </div>
    </div>
    <!--End::Section-->
    <!--Begin::Section-->
    <div class=""row"">
        <div class=""col-xl-6"">
            <!--begin:: Widgets/Sales Stats-->
            <div class=""m-portlet"">
                <div class=""m-widget14"">
                    <!--begin::Widget 6-->
");
            EndContext();
            BeginContext(8390, 568, true);
            // The header text is fixed markup, so changes to the chart's data never update it.
            WriteLiteral(@"                        <div class=""m-widget14__header"">
                            <h3 class=""m-widget14__title"">
                                Ordenes de Compra  por Proveedor
                            </h3>
                            <span class=""m-widget14__desc"">
                                Top 3 proveedores con más ordenes de compra
                            </span>
                        </div>
                        <div class=""row  align-items-center"">
                            <div class=""col"">
                                ");
            EndContext();
            BeginContext(8960, 779, false);
                       // Kendo's Bar series draws horizontal bars, with each DashboardProperty as
                       // a label on the vertical category axis; a Column series would draw upright
                       // ones.
                       Write(Html.Kendo().Chart<Indigo.Sinapsis.Core.Domain.Dashboard.Dashboard<Guid>>()
                            .Name("PurchaseOrderBySupplier")
                            .Theme("Nova")
                            .AutoBind(true)
                            .Legend(legend => legend
                                .Position(ChartLegendPosition.Top)
                            )
                            .DataSource(ds => ds
                                .Read(read => read.Action("PurchaseOrderBySupplier", "DashBoard"))
                            )
                            .Series(series =>
                            {
                                // Bars are drawn in the order the PurchaseOrderBySupplier action
                                // returns them, and every returned item is drawn.
                                series.Bar(model => model.DashboardValue, m => m.DashboardProperty);
                            })
                            .Tooltip(tooltip =>
                            {
                                // A bar series has no percentage field, so this tooltip prints the
                                // raw value with {0:N0}. N0 means group separators and no
                                // decimals, so 1234 shows as 1,234 under an English culture.
                                tooltip.Visible(true).Template("#= category # / #= kendo.format('{0:N0}', value)#");
                            })
        );

            EndContext();
            BeginContext(9740, 70, true);
            // Closes the chart's column and row inside the widget.
            WriteLiteral("\r\n                            </div>\r\n                        </div>\r\n");
            EndContext();
            BeginContext(9842, 825, true);
            // Closes the left half and opens the right col-xl-6 half for the supplier-category
            // donut.
            WriteLiteral(@"
                    <!--end::Widget 6-->
                </div>
            </div>
            <!--end:: Widgets/Sales Stats-->
        </div>
        <div class=""col-xl-6"">
            <div class=""m-portlet"">
                <!--begin:: Widgets/Profit Share-->
                <div class=""m-widget14"">
                    <div class=""m-widget14__header"">
                        <h3 class=""m-widget14__title"">
                            Categoria Proveedores
                        </h3>
                        <span class=""m-widget14__desc"">
                            Distribución de proveedores por Categoria
                        </span>
                    </div>
                    <div class=""row  align-items-center"">
                        <div class=""col"">
                            ");
            EndContext();
            BeginContext(10669, 773, false);
                   // All four charts share the same shape of setup and differ only in name, theme,
                   // series type and read action; this one uses the Material theme.
                   Write(Html.Kendo().Chart<Indigo.Sinapsis.Core.Domain.Dashboard.Dashboard<Guid>>()
                        .Name("SupplierByCategories")
                        .Theme("Material")
                        .AutoBind(true)
                        .Legend(legend => legend
                            .Position(ChartLegendPosition.Top)
                        )
                        .DataSource(ds => ds
                            .Read(read => read.Action("SupplierByCategories", "DashBoard"))
                        )
                        .Series(series =>
                        {
                            // This donut reads supplier counts per category from
                            // SupplierByCategories and uses the same percent tooltip as the other
                            // round charts.
                            series.Donut(model => model.DashboardValue, m => m.DashboardProperty);
                        })
                        .Tooltip(tooltip =>
                        {
                            tooltip.Visible(true).Template("#= category # / #= kendo.format('{0:P}', percentage)#");
                        })
    );

            EndContext();
            BeginContext(11443, 1384, true);
            // Third row: a full-width portlet titled for suppliers awaiting approval, which holds
            // the approval window and the grid.
            WriteLiteral(@"
                        </div>
                    </div>
                </div>
                <!--end:: Widgets/Profit Share-->
            </div>
        </div>
    </div>
    <div class=""row"">
        <div class=""col-12"">
            <div>
                <div class=""m-portlet__body  m-portlet__body--no-padding"">
                    <div class=""row m-row--no-padding m-row--col-separator-xl"">
                        <div class=""col-xl-12"">
                            <!--begin:: Widgets/Download Files-->
                            <div class=""m-portlet m-portlet--full-height "">
                                <div class=""m-portlet__head"">
                                    <div class=""m-portlet__head-caption"">
                                        <div class=""m-portlet__head-title"">
                                            <h3 class=""m-portlet__head-text"">
                                                Proveedores Pendientes Por Aprobar
                                       ");
            // Opens the portlet body; the window and then the grid are written inside it.
            WriteLiteral("     </h3>\r\n                                        </div>\r\n                                    </div>\r\n                                    <div class=\"m-portlet__head-tools\">\r\n                                    </div>\r\n                                </div>\r\n                                <div class=\"m-portlet__body\">\r\n                                    ");
            EndContext();
            // The window first holds the placeholder text Cargando Formulario until the script
            // points it at the approval form URL. Width is in pixels, Draggable lets it be moved
            // by its title bar, and Modal(true) dims the page and blocks clicks behind it.
            BeginContext(12829, 553, false);
                           // The Name "winapproval" becomes the element id that the script selects
                           // with $("#winapproval"), so both must change together. Visible(false)
                           // keeps the window hidden until the script calls open().
                           Write(Html.Kendo().Window()
                                                    .Name("winapproval")
                                                    .Title("Proveedor")
                                                    .Content("Cargando Formulario")
                                                    .HtmlAttributes(new { @class = "modal-responsive" })
                                                    .Draggable()
                                                    .Modal(true)
                                                    .Width(900)
                                                    .Scrollable(false)
                                                    .Visible(false)
                            );

            // The window's markup is now on the page, but it stays hidden.
            EndContext();
            BeginContext(13383, 38, true);
            // Whitespace between the window and the grid markup.
            WriteLiteral("\r\n                                    ");
            EndContext();
            // The aspnetmvc-ajax type sends sort and filter in the shape Kendo's server-side
            // request binder reads, and the schema then expects a JSON reply whose Data, Total and
            // Errors fields match in case; when Errors is present the data source raises its error
            // event instead of loading rows. Model.Id makes SupplierID each row's key, and row
            // filter mode puts a filter cell under each header instead of a menu.
            BeginContext(13423, 1942, false);
                           // The grid of pending suppliers loads from
                           // SupplierSystem/GetListSupplierPendding. Sorting and filtering are
                           // sent to that action. Paging is done in the browser over the returned
                           // rows, 10 per page, so the action is expected to return the whole
                           // filtered set.
                           Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Supplier.Supplier<Guid>>()
                                    .Name("GridSupplierPending")
                                    .Columns(columns =>
                                    {
                                        // SupplierID stays bound but hidden, so it is in each
                                        // row's data item without being shown.
                                        columns.Bound(o => o.SupplierID).Title("Id").Hidden();
                                        // Filterable(false) leaves this column's cell in the
                                        // filter row empty, so it takes no filter input, though
                                        // the column can still be sorted.
                                        columns.Bound(o => o.SupplierName).Title("Nombre Proveedor").Filterable(false);
                                        // The TIN column is the same: shown and sortable, but with
                                        // no filter cell.
                                        columns.Bound(o => o.SupplierTIN).Title("Nit Proveedor").Filterable(false);
                                    }).HtmlAttributes(new { @class = "grid-scroll" }).Sortable().Pageable().Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                                    .DataSource(dataSource => dataSource
                                        .Custom()
                                        .Type("aspnetmvc-ajax")
                                            .Sort(sort =>
                                            {
                                                // This default sort by SupplierName ascending goes
                                                // out with the first read, because ServerSorting is
                                                // on.
                                                sort.Add("SupplierName").Ascending();
                                            }).PageSize(10)
                                            .ServerPaging(false).ServerSorting(true)
                                            .ServerFiltering(true)
                                        .Transport(transport => transport
                                            .Read(read => read.Action("GetListSupplierPendding", "SupplierSystem"))
                                        )
                                        .Schema(schema => schema
                                            .Model(model => model.Id(p => p.SupplierID))
                                                .Data("Data")
                                                .Total("Total")
                                                .Errors("Errors")
                                    )));

            // Ends the grid write; rows appear only after the grid's first read returns.
            EndContext();
            BeginContext(15366, 644, true);
            // Closes the page body and starts the script. detailsTemplate compiles the markup of
            // the element with id template when the script runs. showDetails calls this.dataItem
            // and uses e.currentTarget, so it must run as a grid event handler on an element
            // inside a row: this is then the grid, and the closest tr yields that row's data item.
            // preventDefault keeps the clicked element from its own default action, and the window
            // is placed 25% from the top and 20% from the left.
            WriteLiteral(@"
                                </div>
                            </div>
                            <!--end:: Widgets/Download Files-->
                        </div>
                    </div>
                </div>
            </div>
        </div>
    </div>
    <!--End::Section-->
</div>

<script type=""text/javascript"">

var detailsTemplate = kendo.template($(""#template"").html());

function showDetails(e) {
e.preventDefault();

var dataItem = this.dataItem($(e.currentTarget).closest(""tr""));

$(""#winapproval"").kendoWindow({
position: {
top: ""25%"",
left: ""20%""
},
modal: true,
autoFocus: true,
content: '");
            EndContext();
            // Url.Action resolves against the app's routes, including any path base, so the script
            // needs no hard-coded prefix; with the default route it gives
            // /SupplierSystem/SupplierApprove, and the id the script appends fills that route's
            // optional id segment.
            BeginContext(16011, 47, false);
                // The resolved action path is written inside a single-quoted JavaScript string.
                Write(Url.Action("SupplierApprove", "SupplierSystem"));

            EndContext();
            BeginContext(16058, 107, true);
            // The window's content URL is SupplierApprove plus "/" plus the row's SupplierID. For
            // example, an action path ending in /SupplierApprove and id X gives
            // .../SupplierApprove/X. The window widget is looked up and opened only after
            // kendoWindow has been re-initialised with this URL, so each click loads the form for
            // the clicked row.
            WriteLiteral("/\'+dataItem.SupplierID,\r\n});\r\n\r\nvar win = $(\"#winapproval\").data(\"kendoWindow\");\r\nwin.open();\r\n}\r\n</script>");
            // Closes the final write; nothing follows the script in this page's output.
            EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// Razor sets the properties marked RazorInject when it activates the page. Their setters
        /// are private, so nothing else assigns them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Url is the helper behind the Url.Action call in the script and resolves through the
        /// routes of the current request.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Component invokes view components by name and returns their rendered HTML as a task.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        /// <summary>
        /// Json serialises a value to JSON for use inside script blocks.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Typed to BiddingViewModel, so the DisplayFor lambdas must name members of that model,
        /// and Kendo() is reached through this helper.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }
    }
}
