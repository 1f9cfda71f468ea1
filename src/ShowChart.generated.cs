/*
 * Renders the purchase-planning chart page for one product. It shows a Kendo tab strip with a
 * historical and a projected consumption chart, or a view component message when the user's role
 * may not see the "ChartViewsCat" object. Each control and chart container is written only when
 * its entry in Model.MemberShip.Data is marked visible. The embedded script builds both Kendo
 * charts, fills the entity and diagnosis filters from the model lists, and loads data by posting
 * the product SKU, period and filters to one of two PurchasePlanning endpoints. Both charts share
 * the global newData array, and each refresh replaces the chart data and redraws an average band
 * on the value axis.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PurchasePlanning_ShowChart_cshtml), @"mvc.1.0.view", @"/Views/PurchasePlanning/ShowChart.cshtml")]
namespace AspNetCore
{
    using AspNetCore._Resources._Components.JqueryStandard.JCheckBox.UIComponents_Views;
    using AspNetCore.Views_MasterMap;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Indigo.Sinapsis.Core.Service.Services;
    using Indigo.Sinapsis.UI.WebAdmin.Areas;
    using Indigo.Sinapsis.UI.WebAdmin.Helpers.Html;
    using Indigo.Sinapsis.UI.WebAdmin.Infrastructure.Client.Models.ViewModel;
    using Indigo.Sinapsis.UI.WebAdmin.ModelMetadata;
    using Indigo.Sinapsis.UI.WebAdmin.Models.ViewModels;
    using Indigo.Sinapsis.UI.WebAdmin.Models.ViewModels.GridComplements.Extender;
    using Indigo.Sinapsis.UI.WebAdmin.Models.ViewModels.HomeViewModel;
    using Indigo.Sinapsis.UI.WebAdmin.Models.ViewModels.MasterMapViewModel;
    using Indigo.Sinapsis.UI.WebAdmin.PrecompiledViews;
    using Indigo.Sinapsis.UI.WebAdmin.Resource.Components.UITables;
    using Indigo.Sinapsis.UI.WebAdmin.Views.Account;
    using Indigo.Sinapsis.UI.WebAdmin.Views.Administration.DsObjectView;
    using Indigo.Sinapsis.UI.WebAdmin.Views.Administration.MenuView;
    using Indigo.Sinapsis.UI.WebAdmin.Views.Complements.JQGrid;
    using Indigo.Sinapsis.UI.WebAdmin.Views.Home;
    using Indigo.Sinapsis.UI.WebAdmin.Views.MasterMap;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Razor.Infrastructure;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Routing;
    using Newtonsoft.Json.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using WebSite.Models.Extender;

    /// <summary>
    /// Typed to PurchasePlanningChartViewModel, so Model supplies MemberShip, Title, ProductSKU,
    /// ListEntities and ListDiagnosis. The framework fills the injected properties at the bottom
    /// before ExecuteAsync runs.
    /// </summary>
    public class _Views_PurchasePlanning_ShowChart_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PurchasePlanningChartViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page in document order. Literals and helper output go to the current writer,
        /// so the order of the Write calls is the order of the HTML.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // The title is stored in ViewData rather than written, so code that renders around
            // this page can read it.
            ViewData["Title"] = "Grafica de Producto";
            WriteLiteral("\r\n<!-- Begin:: example-->\r\n<div class=\"divchart\">\r\n");
            // Gate for the whole tab strip. It takes the first Data entry whose DomainObjectName
            // is "ChartViewsCat" and reads its DomainObjectRoleVisible, and the lookup expects
            // such an entry to exist. When the value is false, no tab, chart container or filter
            // is rendered, and the else branch shows a message instead.
            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ChartViewsCat")).FirstOrDefault().DomainObjectRoleVisible)
            {
                // The tab strip is built in memory and written once. Each tab's Content is a
                // template delegate that Kendo invokes while rendering, which is why its markup
                // goes through a separate writer.
                Write(Html.Kendo().TabStrip()
                    .Name("tabstrip")
                    .HtmlAttributes(new { @class = "tabs-scroll" })
                    .Animation(animation => animation.Open(effect => effect.Fade(FadeDirection.In)))
                    .Items(tabstrip =>
                    {
                        // The first tab is selected on load and holds the historical view: the
                        // period selector, the entity and diagnosis filters, the title and the
                        // #chartTest container.
                        tabstrip.Add().Text("Histórico").Selected(true).Content(item => new HelperResult(async __razor_template_writer =>
                        {
                            // Redirects WriteLiteral and Write into the writer Kendo supplies for
                            // this template. It must be matched by PopWriter at the end of the
                            // delegate, or later page output would land inside the tab content.
                            PushWriter(__razor_template_writer);
                            // The script binds a change handler to the chart1 id, so it catches
                            // change events that bubble up from the period dropdown inside this
                            // wrapper.
                            WriteLiteral("\r\n                                                                        <div class=\"row justify-content-center\">\r\n\r\n                                                                            <div class=\"col-md-3\" id=\"chart1\">\r\n");
                            // Same lookup as the outer gate, evaluated again inside the tab
                            // template.
                            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ChartViewsCat")).FirstOrDefault().DomainObjectRoleVisible)
                            {
                                WriteLiteral("                                                                                    <label>Vista por: </label>\r\n");
                                // Values "1" to "4" are strings. On load the script selects the
                                // item whose Value strictly equals #AverageType's value, and a
                                // later change posts the chosen value as average.
                                Write(Html.Kendo().DropDownList().Name("ChartViewsCat").DataTextField("Text")
                                    .DataValueField("Value")
                                    .BindTo(new List<SelectListItem>() {
                                        new SelectListItem() {
                                            // Items are matched by Value, not by position, so
                                            // their order affects only the display.
                                            Text = "Mes",
                                            Value = "1"
                                        },
                                        new SelectListItem() {
                                            Text = "Trimestre",
                                            Value = "2"
                                        },
                                        new SelectListItem() {
                                            Text = "Semestre",
                                            Value = "3"
                                        },
                                        new SelectListItem() {
                                            Text = "Año",
                                            Value = "4"
                                        }
                                     }).HtmlAttributes(new { @class = "text-camp" }));
                            }
                            WriteLiteral("                                                                             \r\n                                                                            </div>\r\n\r\n                                                                            <div class=\"col-md-3\">\r\n");
                            // A plain input with id entities, which the script turns into a Kendo
                            // dropdown on document ready. When this entry is not visible, the
                            // input is absent and both the dropdown setup and the change binding
                            // match nothing.
                            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("entities")).FirstOrDefault().DomainObjectRoleVisible)
                            {
                                WriteLiteral("                                                                                    <label>Entidad: </label>\r\n                                                                                    <input id=\"entities\" class=\"text-camp\" />\r\n");
                            }
                            WriteLiteral("                                                                         \r\n                                                                            </div>\r\n                                                                            <div class=\"col-md-3\">\r\n");
                            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("diagnosis")).FirstOrDefault().DomainObjectRoleVisible)
                            {
                                WriteLiteral("                                                                                    <label>Diagnostico: </label>\r\n                                                                                    <input id=\"diagnosis\" class=\"text-camp\" />\r\n");
                            }
                            WriteLiteral("                                                                            \r\n                                                                            </div>\r\n                                                                        </div>\r\n                                                                        <br />\r\n\r\n                                                                        <div class=\"row justify-content-center\">\r\n                                                                            <div class=\"col-md-12 text-center\">\r\n                                                                                <h4>Historico de consumo | ");
                            // Model.Title goes through Write, so it is HTML-encoded, unlike the
                            // surrounding literals.
                            Write(Model.Title);
                            // #proConsumo stays empty here, and refreshChartTest later fills it
                            // with the average text for the historical chart.
                            WriteLiteral("</h4>\r\n                                                                                <p id=\"proConsumo\"></p>\r\n                                                                            </div>\r\n                                                                        </div>\r\n");
                            // Without the #chartTest div, createChart builds nothing and
                            // refreshChartTest returns early, because no kendoChart data is
                            // attached to the element.
                            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("chartTest")).FirstOrDefault().DomainObjectRoleVisible)
                            {
                                WriteLiteral("                                                                            <div id=\"chartTest\"></div>\r\n");
                            }
                            WriteLiteral("                                                                 \r\n                                                                    ");
                            // Restores the page writer that was pushed at the start of this
                            // template.
                            PopWriter();
                        }));
                        // The second tab, the projected view, has its own period dropdown in
                        // #chart2 and the #chartProyectado container, but no entity or diagnosis
                        // filters.
                        tabstrip.Add().Text("Proyectado").Content(item => new HelperResult(async __razor_template_writer =>
                        {
                            // Same writer redirection as the first tab. PopWriter at the end
                            // restores the page writer.
                            PushWriter(__razor_template_writer);
                            // #chart2 wraps the projected period dropdown, so the dropdown's
                            // change event reaches changeListChartProyectado.
                            WriteLiteral("\r\n                                                                        <div class=\"col-md-3\" id=\"chart2\">\r\n");
                            // "ChartViewsCat2" is looked up separately, so this dropdown can be
                            // hidden while the tab still shows. The script checks that
                            // dropdownlist2 exists before selecting in it.
                            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ChartViewsCat2")).FirstOrDefault().DomainObjectRoleVisible)
                            {
                                WriteLiteral("                                                                                <label>Vista por: </label>\r\n");
                                // Same four period values as ChartViewsCat.
                                // changeListChartProyectado reads this dropdown and always sends
                                // empty entity and diagnosis filters.
                                Write(Html.Kendo().DropDownList().Name("ChartViewsCat2").DataTextField("Text")
                                    .DataValueField("Value")
                                    .BindTo(new List<SelectListItem>() {
                                        new SelectListItem() {
                                            Text = "Mes",
                                            Value = "1"
                                        },
                                        new SelectListItem() {
                                            Text = "Trimestre",
                                            Value = "2"
                                        },
                                        new SelectListItem() {
                                            Text = "Semestre",
                                            Value = "3"
                                        },
                                        new SelectListItem() {
                                            Text = "Año",
                                            Value = "4"
                                        }
                                     }).HtmlAttributes(new { @class = "text-camp" }));
                            }
                            WriteLiteral("                                                                        \r\n                                                                        </div>\r\n                                                                        <div class=\"row justify-content-center\">\r\n                                                                            <div class=\"col-md-12 text-center\">\r\n                                                                                <h4>Consumo Proyectado | ");
                            // Same HTML-encoded title as the historical heading.
                            Write(Model.Title);
                            // #proConsumoProyectado receives the projected average text, and
                            // refreshChartTest picks it whenever the element is not #chartTest.
                            WriteLiteral("</h4>\r\n                                                                                <p id=\"proConsumoProyectado\"></p>\r\n                                                                            </div>\r\n                                                                        </div>\r\n");
                            // This entry controls only the chart container, while the dropdown
                            // above depends on its own entry. Without the container, projected
                            // refreshes return early.
                            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("chartProyectado")).FirstOrDefault().DomainObjectRoleVisible)
                            {
                                WriteLiteral("                                                                            <div id=\"chartProyectado\"></div>\r\n");
                            }
                            WriteLiteral("                                                                    \r\n                                                                                                                ");
                            // Pairs with the PushWriter at the start of this tab template.
                            PopWriter();
                        }));
                    }
                    ));
            }
            else
            {
                // Rendered in place of the whole tab strip when the "ChartViewsCat" entry is not
                // visible. The script below is written in both cases.
                Write(await Component.InvokeAsync("UIMessageNoVisible"));
            }
            // Client templates come first: "template" formats tooltips as series name and value,
            // and "template2" lists each PurchasePlanningCode with its PlanningTime. Both chart
            // builders draw a summed Average line per XAxis category from the global newData, at
            // 60 percent of #showChart's height (500px gives 300px), starting with a zero-height
            // band. refreshChartTest leaves at once when the element carries no kendoChart, shows
            // the preloader only when aux is 0, reads the period from #PlanningTime and clears
            // newData before the request.
            WriteLiteral(@"</div>

<script id=""template"" type=""text/kendo-tmpl"">

    #= series.name #: #= value #
</script>

<script id=""template2"" type=""text/kendo-tmpl"">
    <div>#: category #</div>
    # for (var i = 0; i < dataItem.ListPurchasePlanning.length; i++) { #
    <div>#: dataItem.ListPurchasePlanning[i].PurchasePlanningCode# : #: dataItem.ListPurchasePlanning[i].PlanningTime #</div>
    # } #
</script>

<script id=""legends-template"" type=""text/kendo-template"">
    <div>name</div>#: text #
</script>

<script>

            function createChart() {

                var altura = $('#showChart').height() * 0.6;

                $(""#chartTest"").kendoChart({
                    chartArea: {
                        height: altura
                    },
                    dataSource: {
                        data: newData
                    },
                    legend: {
                        position: ""top""
                    },
                    labels: {format: ""{0:N0}""},
                    series: [{
                        type: ""line"",
                        aggregate: ""sum"",
                        field: ""Average"",
                        categoryField: ""XAxis"",
                        color: ""blue"",
                        name: ""Consumo""

                    }],
                    valueAxis: {
                        plotBands: [{
                            from: 0,
                            to: 0,
                            color: ""red"",
                            opacity: 0.2
                        }]
                    },
                    categoryAxis: {
                        //baseUnit: ""fit"",
                        //type: ""Date"",
                        //autoBaseUnitSteps: {
                            //months: [1]
                        //},
                        //maxDateGroups: 10,
                        labels: { rotation: -90 }, //, format: ""yyyy-MM""
                        majorGridLines: {
                            visible: true
                        }
                    },
                    tooltip: {
                        visible: true,
                        template: kendo.template($(""#template"").html())
                    }
                });
            }

    function createChartProyectado() {

        var altura = $('#showChart').height() * 0.6;

        $(""#chartProyectado"").kendoChart({
            chartArea: {
                height: altura
            },
            dataSource: {
                data: newData
            },
            legend: {
                position: ""top""
            },
            labels: { format: ""{0:N0}"" },
            series: [{
                type: ""line"",
                aggregate: ""sum"",
                field: ""Average"",
                categoryField: ""XAxis"",
                color: ""green"",
                name: ""Consumo""

            }],
            valueAxis: {
                plotBands: [{
                    from: 0,
                    to: 0,
                    color: ""red"",
                    opacity: 0.2
                }]
            },
            categoryAxis: {
                //baseUnit: ""fit"",
                //type: ""Date"",
                //autoBaseUnitSteps: {
                //months: [1]
                //},
                //maxDateGroups: 10,
                labels: { rotation: -90 }, //, format: ""yyyy-MM""
                majorGridLines: {
                    visible: true
                }
            },
            tooltip: {
                visible: true,
                template: kendo.template($(""#template"").html())
            }
        });
    }

            // Begin:: refresh chart 1
                function refreshChartTest(element, promedio, entities, diagnosis, aux = 0) {

                    if (!$(element).data(""kendoChart"")) return;
                    if (aux == 0) {
                        loadPreloader();
                    }

                    var period = $(""#PlanningTime"").val();

                    newData = [];

                    var chart = $(element).data(""kendoChart"");
                    var categoryAxis = chart.options.categoryAxis;
                    var valueAxis = chart.options.valueAxis;

                    var productSKU = ");
            // The SKU is written as a script string and posted as `product` on every chart
            // request, so both tabs always chart the same product.
            Write(Json.Serialize(Model.ProductSKU));
            // #chartTest posts to jsonDataChart and any other element to jsonDataChartProyectado,
            // through GetInfoChart, which wraps the jQuery POST in a Promise rejected with the
            // status text. In the response, result[1] is the chart data and the average is the
            // last Average in result[0], e.g. [{Average:10},{Average:25}] gives 25. With no entity
            // or diagnosis filter the text reads "Consumo promedio: 25" and the red band spans 0
            // to 25; otherwise both are cleared. The band is set in chart.options before refresh,
            // so the redraw uses it.
            WriteLiteral(@";
                    var url = ""/PurchasePlanning/jsonDataChartProyectado"";

                    if (element == ""#chartTest"") {
                        url = ""/PurchasePlanning/jsonDataChart"";
                    }

                    //Begin:: PROMESA
                    GetInfoChart(url, productSKU, promedio, period, entities, diagnosis)
                        .then(function (result) {

                            newData = result[1];

                            var prom = 0
                            result[0].forEach((e) => {
                                prom = e.Average;
                            })

                            chart.setDataSource(newData);

                            if (result.length && (entities == undefined || entities == """") && (diagnosis == undefined || diagnosis == """")) {
                                $(element == ""#chartTest"" ? '#proConsumo' : '#proConsumoProyectado').text(""Consumo promedio: "" + prom);
                                band = { from: 0, to: prom, color: ""red"", opacity: 0.2 };

                            } else {
                                $(element == ""#chartTest"" ? '#proConsumo' : '#proConsumoProyectado').text("""");
                                band = { from: 0, to: 0, color: ""red"", opacity: 0.2 };

                            }

                            var plotBands = [band];
                            valueAxis.plotBands = plotBands;

                            chart.dataSource.read();
                            chart.refresh();
                            $('.preloader').fadeOut();

                        },
                        function (error) {
                            console.log(""algo salio mal en la promesa:"" + error);
                            $('.preloader').fadeOut();
                        });
                    //end:: PROMESA

                }
            // End: refresh chart 1

    //Begin:: obtener promedio ajax

    function GetInfoChart(url, productSKU, average, period, entities, diagnosis) {

        return new Promise(function (resolver, rechazar) {

            var request = $.ajax({
                url: url,
                method: 'POST',
                dataType: 'json',
                data: { product: productSKU, average: average, period: period, entities: entities, diagnosis: diagnosis}
            });
            // si el servidor responde con exito
            request.done(function (result) {
                resolver(result);
            });
            // si el servidor responde algun error
            request.fail(function (jqXHR, textStatus) {
                rechazar(""Request failed: "" + textStatus);
            });

        });

    }

    //End:: obtener promedio ajax

                var newData = [];

            $(document).ready(function () {

                $(""#entities"").kendoDropDownList({
                    optionLabel: "" -- Todos -- "",
                    dataSource: $.parseJSON(");
            Write(Json.Serialize(Model.ListEntities));
            // On ready, both period dropdowns are set to the item matching #AverageType. Both
            // charts are created before their first refresh, because refreshChartTest skips
            // elements without a chart, and the projected refresh passes aux 1 so only the
            // historical one opens the preloader. Change events on #chart1, #entities and
            // #diagnosis redraw the historical chart with all three filters, and #chart2 redraws
            // the projected chart with none.
            WriteLiteral(@"),
                    dataTextField: ""Text"",
                    dataValueField: ""Value""
                });

                $(""#diagnosis"").kendoDropDownList({
                    optionLabel: "" -- Todos -- "",
                    dataSource: JSON.parse(");
            // The diagnosis list has the same Text and Value shape as the entity list, and an
            // empty selection again means all diagnoses.
            Write(Json.Serialize(Model.ListDiagnosis));
            // The trailing style block pads the .divchart wrapper, opened at the top of the page,
            // on the left, right and top.
            WriteLiteral(@"),
                    dataTextField: ""Text"",
                    dataValueField: ""Value""
                });

                var promedio = $('#AverageType').val();

                var dropdownlist = $(""#ChartViewsCat"").data(""kendoDropDownList"");
                dropdownlist.select(function (dataItem) {
                    return dataItem.Value === promedio;
                });

                var dropdownlist2 = $(""#ChartViewsCat2"").data(""kendoDropDownList"");
                if (dropdownlist2) dropdownlist2.select(function (dataItem) {
                    return dataItem.Value === promedio;
                });

                //if (newData.length == 0) {
                createChart();
                createChartProyectado();
                refreshChartTest(""#chartTest"", promedio);
                refreshChartTest(""#chartProyectado"", promedio, """", """", 1);
                //}

            });

    // Begin: onchange select chart1 vista por promedio:
    $(""#chart1"").bind(""change"", changeListChart);
    // End: onchange select chart1 vista por promedio:
    // Begin: onchange select entities
    $(""#entities"").bind(""change"", changeListChart);
    // End: onchange select entities
    // Begin: onchange div select diagnosis
    $(""#diagnosis"").bind(""change"", changeListChart);
    // End: onchange select diagnosis//
    // Begin: onchange select chart2 vista por promedio:
    $(""#chart2"").bind(""change"", changeListChartProyectado);
    // End: onchange select chart2 vista por promedio:

    function changeListChart() {
        var ShowCategories = $('#ChartViewsCat').val();
        var ShowEntities = $('#entities').val();
        var ShowDiagnosis = $('#diagnosis').val();

        refreshChartTest(""#chartTest"", ShowCategories, ShowEntities, ShowDiagnosis);
    }

    function changeListChartProyectado() {
        var ShowCategories = $('#ChartViewsCat2').val();
        var ShowEntities = """";
        var ShowDiagnosis = """";

        refreshChartTest(""#chartProyectado"", ShowCategories, ShowEntities, ShowDiagnosis);
    }
</script>

<style>
    .divchart {
        padding-left: 20px !important;
        padding-right: 20px !important;
        padding-top: 20px !important;
    }
</style>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Filled by the framework when the page is activated. Of these properties, Json, Component
        /// and Html are the ones this page's rendering calls.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Runs the UIMessageNoVisible view component when the tab strip is hidden.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        /// <summary>
        /// Serializes ProductSKU, ListEntities and ListDiagnosis into the script. Write emits the
        /// returned content without HTML-encoding it.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Typed to the page model; the Kendo() extension on it builds the tab strip and the period
        /// dropdowns.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.PurchasePlanningChartViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
