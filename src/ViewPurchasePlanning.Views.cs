/*
 * Renders the purchase-planning form for PurchasePlanningViewModel and registers this class as the
 * view at /Views/PurchasePlanning/ViewPurchasePlanning.cshtml. ExecuteAsync writes HTML in
 * document order, and each field is emitted only when its entry in
 * Model.MemberShipViewPurchasePlanning.Data is marked visible. A non-empty Model.Identifier
 * together with a non-null Model.Domain selects an edit layout prefilled from Model.Domain;
 * otherwise a blank layout with required fields is written. The trailing script connects the Add
 * Products button to a modal window and recomputes consumption and quantity to buy in the products
 * grid whenever the period or average type changes.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PurchasePlanning_ViewPurchasePlanning_cshtml), @"mvc.1.0.view", @"/Views/PurchasePlanning/ViewPurchasePlanning.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Mvc.TagHelpers;
    using System.Linq.Expressions;
    using Kendo.Mvc.UI;
    using Indigo.Sinapsis.Core.Domain.PurchasePlanning;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Indigo.Sinapsis.UI.WebAdmin.Infraestructure;
    using WebSite.Models.Extender;

    /// <summary>
    /// The model's MemberShipViewPurchasePlanning.Data holds one entry per form element, matched by
    /// DomainObject.DomainObjectName. Each entry's DomainObjectRoleVisible and
    /// DomainObjectRoleEnable flags decide whether that element is written and whether it is
    /// editable.
    /// </summary>
    public class _Views_PurchasePlanning_ViewPurchasePlanning_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PurchasePlanningViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Output is sequential, so the literal HTML chunks and the conditional widgets between
        /// them must stay in this order for the tags to nest correctly.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            BeginContext(124, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(184, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(240, 44, true);
            WriteLiteral("\r\n<!--Begin:: Formulario de planeación -->\r\n");
            EndContext();
            BeginContext(285, 48, false);
// Writes a hidden input for Domain.PurchasePlanningID, so the planning id travels with the form
// regardless of which fields the role shows.
Write(Html.HiddenFor(m => m.Domain.PurchasePlanningID));

            EndContext();
            BeginContext(333, 335, true);
            WriteLiteral(@"
<!-- Cuerpo de planeacion-->
<div class=""m-portlet__body"">
    <div class=""form-group m-form__group row justify-content-md-center"">
        <div class=""col-md-3"">
            <label>Código: </label>
            <span class=""k-textbox k-space-left"" style=""width:100%;"">
                <i class=""k-icon la la-exclamation""></i>
");
            EndContext();
                // Edit mode needs both a non-empty Identifier and a non-null Domain; if either
                // check fails, the create layout below is used.
                if (Model.Identifier != Guid.Empty && Model.Domain != null)
                {
                    // Assumes Data holds an entry named PurchasePlanningCode; FirstOrDefault
                    // returns null when none matches, and reading DomainObjectRoleVisible from it
                    // would throw. A false flag leaves the span empty.
                    if (Model.MemberShipViewPurchasePlanning.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchasePlanningCode")).FirstOrDefault().DomainObjectRoleVisible == true)
                    {

            BeginContext(999, 704, false);
                       // In edit mode the code box is prefilled from Domain.PurchasePlanningCode,
                       // and the same entry's DomainObjectRoleEnable decides whether the box is
                       // enabled. DataVal carries the domain field name for client-side lookups.
                       Write(Html.Kendo().TextBox()
                      .Name("Código")
                    .HtmlAttributes(new{ @class= "text-camp", DataVal = "PurchasePlanningCode" })
                    .Value(Model.Domain.PurchasePlanningCode)
                    .Enable(Model.MemberShipViewPurchasePlanning.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchasePlanningCode")).FirstOrDefault().DomainObjectRoleEnable));

            EndContext();
                    }
                }
                else
                {
                    // The create branch repeats the visibility test but writes an empty code box
                    // marked required, with the Spanish error text used by client validation.
                    if (Model.MemberShipViewPurchasePlanning.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchasePlanningCode")).FirstOrDefault().DomainObjectRoleVisible == true)
                    {

            BeginContext(2028, 442, false);
                       Write(Html.Kendo().TextBox().Name("Código")
                                            .HtmlAttributes(new{ @class= "text-camp", DataVal = "PurchasePlanningCode", @required = "required", data_error = "Dato ingresado no válido" }));

            EndContext();
                    }
                }

            BeginContext(2520, 249, true);
            WriteLiteral(@"            </span>
        </div>
        <div class=""col-md-6"">
            <label>Descripción de planeación:   </label>
            <span class=""k-textbox k-space-left"" style=""width:100%;"">
                <i class=""k-icon la la-edit""></i>
");
            EndContext();
                // The description has no edit/create split: when visible, its value always comes
                // from Model.Domain.PurchasePlanningDescription.
                if (Model.MemberShipViewPurchasePlanning.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchasePlanningDescription")).FirstOrDefault().DomainObjectRoleVisible == true)
                {

            BeginContext(2998, 451, false);
               // The textarea is named "descripción", and its inline height matches the one-line
               // text boxes beside it.
               Write(Html.TextArea("descripción", Model.Domain.PurchasePlanningDescription,
                   new
                   {
                       @class = "k-textbox",
                       DataVal = "PurchasePlanningDescription",
                       style = "width:100%; resize:none; height:37px; line-height: 26px;"
                   }));

            EndContext();
                }

            BeginContext(3471, 119, true);
            WriteLiteral("            </span>\r\n        </div>\r\n\r\n        <div class=\"col-md-3\">\r\n            <label>Fecha de inicio: </label>\r\n\r\n");
            EndContext();
                // The start date follows the same two-mode split, but the restrictions differ:
                // edit mode sets a minimum date, and create mode sets a display format.
                if (Model.Identifier != Guid.Empty && Model.Domain != null)
                {
                    if (Model.MemberShipViewPurchasePlanning.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchasePlanningInitDate")).FirstOrDefault().DomainObjectRoleVisible == true)
                    {
                        // The current time is shifted by
                        // AppSettingsConfigurationStatic.TimeZoneValue hours before the month
                        // boundary is taken, so the boundary follows that offset rather than the
                        // server clock.
                        DateTime fecha = DateTime.Now.AddHours(AppSettingsConfigurationStatic.TimeZoneValue);
                        // Keeps only the year and month of the shifted time plus one month, and
                        // uses day 1. For example, any day of month M gives day 1 of month M+1,
                        // and a December time rolls into January of the next year. AddMonths
                        // clamping a day 31 has no effect, because the day is discarded.
                        DateTime next_month = new DateTime(fecha.AddMonths(1).Year, fecha.AddMonths(1).Month, 1);

            BeginContext(4112, 864, false);
                       // Min(next_month) stops the picker from offering a start date earlier than
                       // the first day of next month. The field is required, and its value comes
                       // from Domain.PurchasePlanningInitDate.
                       Write(Html.Kendo().DatePicker().Min(next_month)
                                            .Name("dateStart")
                                            .HtmlAttributes(new{ @class= "text-camp", @datepicker = "datepicker", DataVal = "PurchasePlanningInitDate", @required = "required", data_error = "Dato ingresado no válido" })
                                            .Value(Model.Domain.PurchasePlanningInitDate));

            EndContext();
                    }
                }
                else
                {
                    if (Model.MemberShipViewPurchasePlanning.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchasePlanningInitDate")).FirstOrDefault().DomainObjectRoleVisible == true)
                    {

            BeginContext(5275, 828, false);
                       // The create-mode picker sets no minimum and no value; only the dd/MM/yyyy
                       // display format and the required rule apply.
                       Write(Html.Kendo().DatePicker()
                                            .Name("dateStart")
                                            .Format("dd/MM/yyyy")
                                            .HtmlAttributes(new { @class = "text-camp", @datepicker = "datepicker", DataVal = "PurchasePlanningInitDate", @required = "required", data_error = "Dato ingresado no válido" }));

            EndContext();
                    }
                }

            BeginContext(6141, 159, true);
            WriteLiteral("            <span class=\"k-invalid-msg\"></span>\r\n        </div>\r\n    </div>\r\n    <div class=\"form-group m-form__group row\">\r\n\r\n        <div class=\"col-md-3\">\r\n");
            EndContext();
                // The label is written inside this branch, so a hidden PlanningTime removes both
                // the label and the input.
                if (Model.MemberShipViewPurchasePlanning.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PlanningTime")).FirstOrDefault().DomainObjectRoleVisible == true)
                {

            BeginContext(6484, 52, true);
            WriteLiteral("                <label>Periodo de compra: </label>\r\n");
            EndContext();
            BeginContext(6556, 986, false);
                   // The Change event calls the page-level JavaScript function change(), defined
                   // in the script below. Decimals(0) with format "#.#" keeps the value whole, and
                   // the max/min attributes limit client validation to 1 through 12. A value
                   // outside that range shows the data_error text.
                   Write(Html.Kendo().NumericTextBox().Name("PlanningTime")
                                        .Events(e => e.Change("change")).Format("#.#")
                                        .Decimals(0)
                                        .HtmlAttributes(new{ max = "12", min = "1", @required = "required", data_error = "Ingrese un valor entre 1 y 12.", @class = "text-camp", style = "height:35px !important;", DataVal = "PlanningTime" })
                                        .Value(Model.Domain.PlanningTime));

            EndContext();
                    
                }

            BeginContext(7562, 99, true);
            WriteLiteral("\r\n            <span class=\"k-invalid-msg\"></span>\r\n        </div>\r\n        <div class=\"col-md-3\">\r\n");
            EndContext();
                // AverageType's visibility entry likewise hides the label and the dropdown
                // together.
                if (Model.MemberShipViewPurchasePlanning.Data.Where(i => i.DomainObject.DomainObjectName.Equals("AverageType")).FirstOrDefault().DomainObjectRoleVisible == true)
                {

            BeginContext(7844, 43, true);
            WriteLiteral("                <label>Promedio: </label>\r\n");
            EndContext();
            BeginContext(7907, 2031, false);
                       // The dropdown also raises change(), so changing the period or the average
                       // type triggers the same grid recalculation.
                       Write(Html.Kendo().DropDownList()
                                          .Name("AverageType")
                                          .DataTextField("Text")
                                          .DataValueField("Value")
                                          .Events(e => e.Change("change"))
                                          .BindTo(new List<SelectListItem>()
                                          {
                                             new SelectListItem(){
                                                // The four options map Mes, Trimestre, Semestre and
                                                // Año to the values 1 through 4. The domain's
                                                // AverageType is converted to a string and matched
                                                // against these values; for example, AverageType 2
                                                // preselects Trimestre.
                                                Text = "Mes",
                                                Value = "1"
                                            },
                                            new SelectListItem(){
                                                Text = "Trimestre",
                                                Value = "2"
                                            },
                                            new SelectListItem(){
                                                Text = "Semestre",
                                                Value = "3"
                                            },
                                            new SelectListItem{
                                                Text = "Año",
                                                Value = "4"
                                            }
                                          })
                                          .Value(Model.Domain.AverageType.ToString())
                                          .HtmlAttributes(new { @class = "text-camp", DataVal = "AverageType", @required = "required", data_error = "Dato ingresado no válido" }));

            EndContext();

                }

            BeginContext(9958, 50, true);
            WriteLiteral("        </div>\r\n        <div class=\"col-md-2\">\r\n\r\n");
            EndContext();
                // When the role hides btnAddProducts, the click handler bound by id in the script
                // finds no element, and the modal can no longer be opened.
                if (Model.MemberShipViewPurchasePlanning.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnAddProducts")).FirstOrDefault().DomainObjectRoleVisible == true)
                {

            BeginContext(10194, 356, true);
            // The button's id is the selector the script binds; renaming it means changing the
            // script's $("#btnAddProducts") as well.
            WriteLiteral(@"                <button class=""button-header-panel k-button k-primary "" id=""btnAddProducts"" type=""button"">
                    <span>
                        <i class=""fa fa-plus""></i>
                        <span>
                            Agregar Productos
                        </span>
                    </span>
                </button>
");
            EndContext();
                }

            BeginContext(10565, 38, true);
            WriteLiteral("        </div>\r\n    </div>\r\n</div>\r\n\r\n");
            EndContext();
            BeginContext(10605, 490, false);
// Declares the winProducts window on the server with placeholder content. The script below
// re-initialises the same element with percentage sizing and visible: false.
Write(Html.Kendo().Window()
    .Name("winProducts")
    .Title("Agregar Productos")
    .Content("Cargando Formulario" ).HtmlAttributes(new { @class = "modal-responsive" })
        .Draggable()
        .Width(800)
        .Modal(true)
                .Scrollable(true)
                        .Iframe(true));

            EndContext();
            BeginContext(11096, 553, true);
            // The close handler hides .k-overlay explicitly so the modal backdrop does not remain
            // after the window closes.
            WriteLiteral(@"
<script>

    var win = $(""#winProducts"");

        win.kendoWindow({
            width: ""80%"",
            modal: true,
            height: '60%',
            resizable: false,
            title :""Agregar Productos"",
            visible: false,
            scroll: true,
            close: function (e) {
                $("".k-overlay"").css(""display"", ""none"");

            }
        });

        $(document).ready(function () {

            $(""#btnAddProducts"").on('click', function () {
                openWindowsAddProducts('");
            EndContext();
            BeginContext(11650, 45, false);
                                           // Url.Action inserts the AddProducts route of
                                           // PurchasePlanning into the JavaScript string literal.
                                           // openWindowsAddProducts then receives that route as
                                           // its url argument.
                                           Write(Url.Action("AddProducts", "PurchasePlanning"));

            EndContext();
            BeginContext(11695, 5321, true);
            // openWindowsAddProducts centres the window horizontally using (viewport width −
            // window width) / 2. The vertical offset divides the free height by 2.3 rather than 2,
            // which puts the window slightly above centre. For example, a 900px viewport with a
            // 440px window gives 460 / 2.3 = 200px from the top instead of 230px. The position is
            // fixed so the window stays put while the page scrolls.
            WriteLiteral(@"');
            });

        });

        function openWindowsAddProducts(url) {
            var win = $(""#winProducts"");
            //clases responsive
            $('#winProducts').parent().addClass(""w-xs-100"");
            $('#winProducts').parent().addClass(""left-0"");
            // obetenemos left and top responsive
            var izquierda = ($(window).width() - $('#winProducts').parent().width()) / 2;
            var arriba = ($(window).height() - $('#winProducts').parent().height()) / 2.3;
            console.log(izquierda);
            console.log(arriba);
            // update position modal
            $('#winProducts').parent().css(""top"", arriba + ""px"");
            $('#winProducts').parent().css(""left"", izquierda + ""px"");
            //Make the window fixed position
            win.parent().css(""position"", ""fixed"");
            //open modal
            win.data(""kendoWindow"").open();

            var grid = $(""#GridProductsPlanning"").data(""kendoGrid"");
            if (gr");
            // When GridProductsPlanning does not exist yet, the AddProducts content is requested
            // through Proxy as HTML, and the success callback puts it into the window. The failure
            // callback shows "Error: " with the response instead. Once the grid exists, reopening
            // skips the request and refreshes the grid, clearing its filter and selection.
            WriteLiteral(@"id == null) {
                Proxy(""Get"",
                    url,
                    null,
                    null,
                    function (data) {
                        jQuery.cachedScript = function (url, options) {
                            options = $.extend(options || {}, {
                                dataType: ""script"",
                                cache: true,
                                url: url
                            });
                            return jQuery.ajax(options);
                        };

                        win.data(""kendoWindow"").content(data);

                    },
                    function (data) {
                        win.data(""kendoWindow"").content(""Error: "" + data);
                    },
                    ""html"");
            } else {
                grid.refresh();
                grid.dataSource.filter([]);
                grid.clearSelection();
            }
        }

        //preloader
        func");
            // loadPreloader appends a new overlay to body on each call. The request callbacks
            // below hide it with fadeOut.
            WriteLiteral(@"tion loadPreloader() {
            var preloader = ""<div class='preloader'>""
                + ""<div class='loader'>""
                + ""<div class='loader__figure'></div>""
                + ""<p class='loader__label'>Por favor espere un momento</p></div></div >"";
            $(""body"").append(preloader);
        }

        // onchange del text number de periodo
        function change() {

            var periodo = $('#PlanningTime').val();
            var promedio = $('#AverageType').val();

            RefreshGridData(periodo, promedio);
        }

        function RefreshGridData(periodo, promedio) {

            var grid_purchase_planning = $(""#GridPurchasePlanningProducts"").data(""kendoGrid"");
            var rows = grid_purchase_planning.dataSource;
            var test = rows.data();

            if (test.length != 0) {
                loadPreloader();
                var param = """"
                var items = new Array();
                for (var i = 0; i < test.length; i++) {");
            // RefreshGridData does nothing when GridPurchasePlanningProducts has no rows.
            // Otherwise it joins every row's ProductSKU with commas and strips the trailing comma;
            // for example, SKUs A1 and B2 become "A1,B2". It then POSTs that list with the period
            // and average to /PurchasePlanning/getAverageInfo.
            WriteLiteral(@"
                    var dataItem = test[i];
                    param = param + dataItem.Product.ProductSKU + "","";
                    items[dataItem.Product.ProductSKU] = dataItem;
                }

                param = param.substring(0, param.length - 1); // quita la ultima ,

                var request = $.ajax({
                    url: ""/PurchasePlanning/getAverageInfo"",
                    method: 'POST',
                    dataType: 'json',
                    data: { product: param, period: periodo, average: promedio }
                });

                // si el servidor responde con exito
                request.done(function (result) {

                    var itemsAux = new Array();

                    if (result.length > 0) {
                        $(result[0]).each(function (e) {

                            itemsAux[this.Product] = [this.Average, this.QuantityToBuy];

                        });
                    }
                    var datasource = grid_p");
            // Only result[0] is read: each element maps its Product to [Average, QuantityToBuy].
            // Rows whose SKU has a match get PurchasePlanningProductConsumption and
            // PurchasePlanningProductQuantityToBuy set through dataItem.set, so the grid tracks
            // the changes. Rows without a match keep their old values. datasource.sync() then
            // pushes the edits through the data source.
            WriteLiteral(@"urchase_planning.dataSource;
                    for (var i = 0; i < test.length; i++) {

                        var dataItem = datasource.at(i);

                        var consumption = 0;
                        var qtobuy = 0;
                        if (itemsAux[dataItem.Product.ProductSKU] != null) {

                            consumption = itemsAux[dataItem.Product.ProductSKU][0];
                            qtobuy = itemsAux[dataItem.Product.ProductSKU][1];
                            dataItem.set('PurchasePlanningProductConsumption', consumption);
                            dataItem.set('PurchasePlanningProductQuantityToBuy', qtobuy);

                        }

                    }
                    datasource.sync();
                    $('.preloader').fadeOut();
                });
                // si el servidor responde algun error
                request.fail(function (jqXHR, textStatus) {
                    alert(""Request failed: "" + textStatus);
                    $('.preloader').fadeOut();
             ");
            // The closing style rules float the validation tooltips left and give the Kendo
            // widgets a light grey background.
            WriteLiteral("   });\r\n            }\r\n\r\n    }\r\n</script>\r\n\r\n<style>\r\n    span.k-tooltip {\r\n        float: left !important;\r\n    }\r\n\r\n    span.k-widget {\r\n        background-color: #f4f4f5 !important;\r\n    }\r\n</style>");
            EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// The RazorInject properties are filled by the view engine before ExecuteAsync runs.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Url supplies the AddProducts route written into the script.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed to PurchasePlanningViewModel, so HiddenFor can take expressions over the
        /// model and Kendo() can be called on it.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.PurchasePlanningViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
