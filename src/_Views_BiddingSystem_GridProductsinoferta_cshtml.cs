/*
 * Renders a bidding's product list as a Kendo grid, adding a tool bar, pop-up windows and row
 * editing when the bidding is open for changes. ExecuteAsync writes a script include and a small
 * getFecha helper, then branches on Model.SubTabVisible and Model.StatusBidding. A hidden sub-tab
 * gets only the UIMessageNoVisible component. When StatusBidding is true the page gets two
 * buttons, three windows and an inline-editable grid; when it is false it gets a display-only
 * grid. Both grid variants page through the BiddingSystem ReadBiddingNOT action for
 * Model.Identifier. Button states and grid and column visibility are read from
 * Model.MemberShip.Data by DomainObjectName, and manufacturer names come from
 * ViewBag.Manufacturer, so both must be filled before the view runs.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_GridProductsinoferta_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/GridProductsinoferta.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 3 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
    using Indigo.Sinapsis.Core.Domain.Bidding;

#line default
#line hidden
#line 1 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
    using Indigo.Sinapsis.Core.Domain.Membership;

#line default
#line hidden
#line 2 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
    using Indigo.Sinapsis.Core.Domain.Product;

#line default
#line hidden
#line 4 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;

#line default
#line hidden
    using WebSite.Models.Extender;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    
    /// <summary>
    /// Each SHA1 attribute pairs a template path with a checksum of that template's content: one
    /// for this view and one for the shared _ViewImports file it relies on.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"05fb72bab9d5b471d745e6cad49b47fed45f518d", @"/Views/BiddingSystem/GridProductsinoferta.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"4d9186650047dff1edfa94bab9f77e5213c23590", @"/Views/_ViewImports.cshtml")]
    public class _Views_BiddingSystem_GridProductsinoferta_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole page in one pass, top to bottom. Each BeginContext/EndContext pair
        /// brackets a single write with its offset and length in the view template. Literal writes
        /// and Kendo builder output are interleaved in template order, so moving a block moves it
        /// in the page.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            BeginContext(194, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(250, 9, true);
            WriteLiteral("\r\n<script");
            EndContext();
            // Opens the src attribute of the script tag; the single value written next goes
            // between the quote prefix and suffix given here.
            BeginWriteAttribute("src", " src=\"", 259, "\"", 347, 1);
#line 14 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
// The URL comes from Url.VersionedContent applied to the app-relative path of the grid's script
// file. That script tag is written before the inline getFecha block and before any grid markup.
WriteAttributeValue("", 265, Url.VersionedContent("~/js/Views/BiddingSystem/Bidding_GridProductssinoferta.js"), 265, 82, false);

#line default
#line hidden
            EndWriteAttribute();
            // getFecha is referenced only by name from the editable grid's Update transport, so it
            // must stay defined at page level for row saves to work.
            BeginContext(348, 260, true);
            // The script sends the local date and time the user picked as "YYYY-MM-DDTHH:mm:ss",
            // with no zone marker. The item's own field is replaced by that string, so the
            // function works only once on a given object.
            WriteLiteral(@"></script>
<script>
function getFecha(e) {
        e.BiddingProductDeliveryDate = kendo.toString(e.BiddingProductDeliveryDate, ""yyyy-MM-ddTHH:mm:ss"")
        return {
            BiddingProductDeliveryDate: e.BiddingProductDeliveryDate
        };
    }
</script>
");
            EndContext();
#line 25 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
 // SubTabVisible gates everything below. When it is false, the page ends with the
 // UIMessageNoVisible component, and no hidden field, buttons, windows or grid are written.
 if (Model.SubTabVisible)
            {

#line default
#line hidden
            BeginContext(643, 33, false);
#line 27 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
           // Writes Model.Identifier into a hidden input named after the property, so the page
           // carries the bidding key. The grid's read URL receives the same value separately as
           // biddingID.
           Write(Html.HiddenFor(m => m.Identifier));

#line default
#line hidden
            EndContext();
#line 27 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
                                 
                // StatusBidding picks between the editable layout (buttons, windows, inline edit
                // and delete) and the read-only grid in the else branch. Both grids use the name
                // gridoffernot, and only one of them is ever written.
                if (Model.StatusBidding)
                {

#line default
#line hidden
            BeginContext(718, 85, true);
            // Opens the tool-bar row that holds the two buttons; its closing tags are written
            // after the second button.
            WriteLiteral("        <div class=\"form-group m-form__group row\">\r\n            <div class=\"col-6\">\r\n");
            EndContext();
            BeginContext(979, 22, true);
            WriteLiteral("\r\n                    ");
            EndContext();
            BeginContext(1003, 670, false);
#line 36 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
               // The button is always rendered, and its enabled state is the
               // DomainObjectRoleEnable of the btnopenexcel entry. The lookup takes the first
               // entry whose DomainObjectName equals the name exactly, case included, so the
               // membership data needs an entry for every name this view looks up. type=button
               // keeps it from submitting an enclosing form.
               Write(Html.Kendo().Button()
                                 .Name("btnopenexcel")
                                 .HtmlAttributes(new { type = "button", @class = "k-primary" })
                                 .Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnopenexcel")).FirstOrDefault().DomainObjectRoleEnable)
                                 .Content("<span><i class='la la-file-excel-o'></i><span>   Cargar Productos Vía Excel</span></span>"));

#line default
#line hidden
            EndContext();
            BeginContext(1674, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 41 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
                    
            

#line default
#line hidden
            BeginContext(1843, 38, true);
            WriteLiteral("                \r\n                    ");
            EndContext();
            BeginContext(1883, 673, false);
#line 44 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
               // Same pattern as the Excel button, keyed on btnopenaddproduct. No click handler is
               // attached to either button in this view.
               Write(Html.Kendo().Button()
                                .Name("btnopenaddproduct")
                                .Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnopenaddproduct")).FirstOrDefault().DomainObjectRoleEnable)
                                .HtmlAttributes(new { type = "button", @class = "k-primary" })
                                .Content("<span><i class='fa fa-plus'></i><span>   Agregar Producto Individual</span></span>"));

#line default
#line hidden
            EndContext();
            BeginContext(2557, 101, true);
            WriteLiteral("\r\n                \r\n            </div>\r\n        </div>\r\n        <div class=\"row\">\r\n\r\n                ");
            EndContext();
            BeginContext(2660, 382, false);
#line 50 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
           // Declares the winExcel window with placeholder text. Iframe(false) puts any content
           // loaded into it directly into the page rather than into a frame, and Modal(false)
           // leaves the rest of the page usable while it is open.
           Write(Html.Kendo().Window()
                          .Name("winExcel")
                          .Title("Cargar Productos Vía Excel").Content("Cargando Formulario")
                          .HtmlAttributes(new { @class = "modal-responsive" })
                          .Draggable()
                          .Width(900)
                          .Scrollable()
                          .Iframe(false)
                          .Modal(false));

#line default
#line hidden
            EndContext();
            BeginContext(3043, 14, true);
            WriteLiteral("\r\n            ");
            EndContext();
            BeginContext(3059, 376, false);
#line 59 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
       // winproduct and the winedit window below repeat the winExcel settings (900 wide,
       // draggable, scrollable, not modal, no iframe) and differ only in name and title.
       Write(Html.Kendo().Window()
                          .Name("winproduct")

                          .Title("Agregar Producto").HtmlAttributes(new { @class = "modal-responsive" }).Content("Cargando Formulario")
                          .Draggable()
                          .Width(900)
                          .Scrollable()
                          .Iframe(false)
                          .Modal(false));

#line default
#line hidden
            EndContext();
            BeginContext(3436, 14, true);
            WriteLiteral("\r\n            ");
            EndContext();
            BeginContext(3452, 372, false);
#line 67 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
       Write(Html.Kendo().Window()
                          .Name("winedit")

                          .Title("Editar Producto").HtmlAttributes(new { @class = "modal-responsive" }).Content("Cargando Formulario")
                          .Draggable()
                          .Width(900)
                          .Scrollable()
                          .Iframe(false)
                          .Modal(false));

#line default
#line hidden
            EndContext();
            BeginContext(3825, 18, true);
            WriteLiteral("\r\n        </div>\r\n");
            EndContext();
            BeginContext(3845, 15, true);
            WriteLiteral("        <div>\r\n");
            EndContext();
#line 76 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
             // The gridoffernot entry's DomainObjectRoleVisible decides whether the grid is
             // rendered or the UIMessageNoVisible component is written in its place. The same
             // check guards the read-only grid further down.
             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridoffernot")).FirstOrDefault().DomainObjectRoleVisible)
            {

#line default
#line hidden
            BeginContext(4044, 5535, false);
#line 78 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
           // Paging, sorting and filtering all run on the server, so each change sends page, page
           // size, sort and filters to ReadBiddingNOT. With PageSize 10, moving to page 3 asks for
           // rows 21 to 30 of the filtered, sorted set, which starts in ascending ProductSKU
           // order. Saving an inline edit posts the row to UpdateProductNotOffered with getFecha's
           // fields merged in, and Destroy posts to DeleteProduct. Responses must carry rows in
           // Data, the full count in Total and messages in Errors. BiddingProductID is the row
           // key. dataBoundHandlerGC is called by name after each bind.
           Write(Html.Kendo().Grid<BiddingProduct<System.Guid>>()
                                    .Name("gridoffernot")
                                    .HtmlAttributes(new { @class = "grid-scroll" })
                                    .Columns(columns =>
                                    {
                                        // These three key columns are hidden and unfilterable, but
                                        // their values remain part of each row's data, so an
                                        // update or delete request for a row carries them.
                                        columns.Bound(p => p.BiddingProductID).Filterable(false).Hidden();
                                        columns.Bound(p => p.Bidding.BiddingID).Filterable(false).Hidden();
                                        columns.Bound(p => p.Product.ProductID).Filterable(false).Hidden();
                                        // Each visible column repeats the membership lookup under
                                        // its own name. Hiding or showing one column therefore
                                        // depends only on that entry's DomainObjectRoleVisible
                                        // flag.
                                        columns.Bound(p => p.Product.ProductSKU).Title("Código")
                                        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductSKU")).FirstOrDefault().DomainObjectRoleVisible)
                                        .Filterable(ftb => ftb.Cell(cell =>
                                        {
                                            // Text filters use contains with the operator menu
                                            // hidden. Typing ab in the filter cell keeps rows
                                            // whose SKU contains ab anywhere, and the autocomplete
                                            // suggestions follow the same rule. Because
                                            // ServerFiltering is on, the filtering happens in
                                            // ReadBiddingNOT.
                                            cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
                                        })).Width(150);
                                        // The cell shows the first 36 characters of the name
                                        // followed by " ..." and puts the full name in the tooltip
                                        // title. A 50-character name shows characters 1 to 36,
                                        // while a 10-character name shows in full but still gets
                                        // the trailing dots. #: HTML-encodes the value.
                                        columns.Bound(p => p.Product.ProductName).Title("Nombre Producto")
                                        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductName")).FirstOrDefault().DomainObjectRoleVisible)
                                        .ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: Product.ProductName #'> #: Product.ProductName.substring(0,36) # ...</a>")
                                        .Filterable(ftb => ftb.Cell(cell =>
                                        {
                                            cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
                                        })).Width(335);
                                        ;
                                        // The nested path Product.Category.CategoryName is the
                                        // field name the grid uses when sorting or filtering on
                                        // this column.
                                        columns.Bound(p => p.Product.Category.CategoryName).Title("Categoría")
                                        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryName")).FirstOrDefault().DomainObjectRoleVisible)
                                        .Filterable(ftb => ftb.Cell(cell =>
                                        {
                                            cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
                                        })).Width(180);
                                        ;
                                        // The delivery date is shown day first as dd/MM/yyyy.
                                        // Unlike its neighbours it gets no Filterable call. When a
                                        // row is saved, the date sent to the server is the string
                                        // built by getFecha.
                                        columns.Bound(p => p.BiddingProductDeliveryDate).Title("Fecha de Entrega").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductDeliveryDate")).FirstOrDefault().DomainObjectRoleVisible).Format("{0:dd/MM/yyyy}").Width(140);
                                        columns.Bound(p => p.BiddingProductQuantity).Title("Cantidad")
                                        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductQuantity")).FirstOrDefault().DomainObjectRoleVisible)
                                        .Filterable(ftb => ftb.Cell(cell =>
                                        {
                                            // Quantity gets the "eq" operator and no suggestion
                                            // operator, unlike the text columns.
                                            cell.Operator("eq").ShowOperators(false);
                                        })).Width(90);
                                        ;
                                        // Renders a checkbox that is checked when
                                        // ManufacturerRequired is true; #= inserts the attribute
                                        // text unencoded. In this grid the box is not disabled,
                                        // whereas the read-only grid adds disabled. The column has
                                        // no filter and is centred.
                                        columns.Bound(p => p.ManufacturerRequired).ClientTemplate("<input type='checkbox' #= ManufacturerRequired ? checked='checked':'' # class='chkbx' />").Title("Obligatorio").Filterable(false).Width(100).HtmlAttributes(new { style = "text-align: center" });
                                        // Shows the ManufacturerName whose ManufacturerID matches
                                        // the row's ManufacturerID, taken from the
                                        // ViewBag.Manufacturer list cast to IEnumerable. During
                                        // inline editing the same list supplies the choices.
                                        columns.ForeignKey(p => p.ManufacturerID, (System.Collections.IEnumerable)ViewBag.Manufacturer, "ManufacturerID", "ManufacturerName").Title("Marca Fabricante").Filterable(false).Width(160);
                                        // Unlike the name column, the template turns a missing
                                        // comment into an empty string before cutting it, and the
                                        // cut is at 26 characters. A 40-character comment shows
                                        // its first 26 characters plus " ...".
                                        columns.Bound(p => p.BiddingProductComment).Title("Comentario")
                                        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductComment")).FirstOrDefault().DomainObjectRoleVisible)
                                        .ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: BiddingProductComment #'> #: (BiddingProductComment || '').substring(0,26) # ...</a>")
                                        .Filterable(ftb => ftb.Cell(cell =>
                                        {
                                            cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
                                        })).Width(160);
                                        // Edit switches the row to inline editing, with update and
                                        // cancel in place of the buttons. The custom delete button
                                        // calls the client function DeleteProduct by name rather
                                        // than the grid's built-in destroy. Both buttons show only
                                        // an icon, because Text(" ") blanks the label and the
                                        // title attribute supplies the hover text.
                                        columns.Command(command =>
                                                                      {
                                                                          command.Edit().Text(" ").HtmlAttributes(new { @title = "Editar" }).IconClass("fa fa-pencil");
                                                                          command.Custom("Eliminar").Text(" ").Click("DeleteProduct").IconClass("fa fa-trash-o").HtmlAttributes(new { @title = "Eliminar" });

                                                                      }).HtmlAttributes(new { style = "text-align: center;" })
                                                        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).Width(171);

                                    })
                                    .Events(modelevent => modelevent.DataBound("dataBoundHandlerGC"))
                                    .Reorderable(reorder => reorder.Columns(true))
                                    .Scrollable()
                                    .Editable(editable => editable.Mode(GridEditMode.InLine))
                                    .Sortable()
                                    .Pageable()
                                    .Resizable(resize => resize.Columns(true))
                                    .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                                    .DataSource(dataSource => dataSource
                                                                 .Custom()
                                                                 .Type("aspnetmvc-ajax")
                                                                 .Sort(sort => { sort.Add("ProductSKU").Ascending(); })
                                                                 .PageSize(10)
                                                                 .ServerPaging(true)
                                                                 .ServerSorting(true)
                                                                 .ServerFiltering(true)
                                                                 .Transport(transport => transport
                                                                                                    .Read(read => read.Action("ReadBiddingNOT", "BiddingSystem", new { biddingID = Model.Identifier }))
                                                                                                    .Update(update => update.Action("UpdateProductNotOffered", "BiddingSystem").Data("getFecha"))
                                                                                                    .Destroy(update => update.Action("DeleteProduct", "BiddingSystem"))

                                        )
                                                                 .Schema(schema => schema
                                                                                                    .Model(model => model.Id(p => p.BiddingProductID))
                                                                                                    .Data("Data")
                                                                                                    .Total("Total")
                                                                                                    .Errors("Errors")

                                                                        )

                                            )
                                );

#line default
#line hidden
            EndContext();
#line 148 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
                                                                                                                              ;
            }
            else
            {

#line default
#line hidden
            BeginContext(9633, 49, false);
#line 151 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
           // When membership hides the grid, the UIMessageNoVisible view component's output takes
           // its place inside the same div.
           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 151 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
                                                                  ;
            }

#line default
#line hidden
            BeginContext(9701, 16, true);
            WriteLiteral("        </div>\r\n");
            EndContext();
#line 153 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
                            
            }
            else
            {

#line default
#line hidden
            BeginContext(9743, 15, true);
            WriteLiteral("        <div>\r\n");
            EndContext();
#line 157 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
             // The read-only branch uses the same gridoffernot visibility lookup as the editable
             // one.
             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridoffernot")).FirstOrDefault().DomainObjectRoleVisible)
            {

#line default
#line hidden
            BeginContext(9942, 4747, false);
#line 159 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
           // Display-only grid: it has no Editable setting, no command column and no Update
           // transport. It keeps the Destroy transport and the same ReadBiddingNOT paging, sorting
           // and filtering. Column widths differ slightly from those of the editable grid.
           Write(Html.Kendo().Grid<BiddingProduct<System.Guid>>()
                                    .Name("gridoffernot")
                                    .HtmlAttributes(new { @class="grid-scroll" })
                                    .Events(modelevent => modelevent.DataBound("dataBoundHandlerGC"))
                                    .Columns(columns =>
                                    {
                                        columns.Bound(p => p.BiddingProductID).Filterable(false).Hidden();
                                        columns.Bound(p => p.Bidding.BiddingID).Filterable(false).Hidden();
                                        columns.Bound(p => p.Product.ProductID).Filterable(false).Hidden();                                        
                                        columns.Bound(p => p.Product.ProductSKU).Title("Código")
                                        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductSKU")).FirstOrDefault().DomainObjectRoleVisible)
                                        .Filterable(ftb => ftb.Cell(cell =>
                                        {
                                            cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
                                        })).Width(150);
                                        columns.Bound(p => p.Product.ProductName).Title("Nombre Producto")
                                        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductName")).FirstOrDefault().DomainObjectRoleVisible)
                                        .ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: Product.ProductName #'> #: Product.ProductName.substring(0,36) # ...</a>")
                                        .Filterable(ftb => ftb.Cell(cell =>
                                        {
                                            cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
                                        })).Width(300);
                                        ;
                                        columns.Bound(p => p.Product.Category.CategoryName).Title("Categoría")
                                        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryName")).FirstOrDefault().DomainObjectRoleVisible)
                                        .Filterable(ftb => ftb.Cell(cell =>
{
    cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
})).Width(200);
                                        columns.Bound(p => p.BiddingProductDeliveryDate).Title("Fecha de Entrega").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductDeliveryDate")).FirstOrDefault().DomainObjectRoleVisible).Format("{0:dd/MM/yyyy}").Width(140);
                                        columns.Bound(p => p.BiddingProductQuantity).Title("Cantidad")
                                        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductQuantity")).FirstOrDefault().DomainObjectRoleVisible)
                                        .Filterable(ftb => ftb.Cell(cell =>
                                        {
                                            cell.Operator("eq").ShowOperators(false);
                                        })).Width(100);
                                        // The disabled attribute shows the required flag while
                                        // keeping the box from being clicked.
                                        columns.Bound(p => p.ManufacturerRequired).ClientTemplate("<input type='checkbox' disabled='disabled' #= ManufacturerRequired ? checked='checked':'' # class='chkbx' />").Title("Obligatorio").Width(100).Filterable(false).HtmlAttributes(new { style = "text-align: center" });
                                        // Same manufacturer lookup as in the editable grid; here
                                        // the list is used only to turn IDs into names.
                                        columns.ForeignKey(p => p.ManufacturerID, (System.Collections.IEnumerable)ViewBag.Manufacturer, "ManufacturerID", "ManufacturerName").Title("Marca Fabricante").Filterable(false).Width(200);
                                        columns.Bound(p => p.BiddingProductComment).Title("Comentario")
                                        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductComment")).FirstOrDefault().DomainObjectRoleVisible)
                                        .ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: BiddingProductComment #'> #: (BiddingProductComment || '').substring(0,26) # ...</a>")
                                        .Filterable(ftb => ftb.Cell(cell =>
                                        {
                                            cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
                                        })).Width(225);
                                        ;

                                    })
                                    .Reorderable(reorder => reorder.Columns(true))
                                    .Scrollable()
                                    .Sortable()
                                    .Pageable()
                                    .Resizable(resize => resize.Columns(true))
                                    .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                                    .DataSource(dataSource => dataSource
                                                                 .Custom()
                                                                 .Type("aspnetmvc-ajax")
                                                                 .Sort(sort => { sort.Add("ProductSKU").Ascending(); })
                                                                 .PageSize(10)
                                                                 .ServerPaging(true)
                                                                 .ServerSorting(true)
                                                                 .ServerFiltering(true)
                                                                 .Transport(transport => transport.Read(read => read.Action("ReadBiddingNOT", "BiddingSystem", new { biddingID = Model.Identifier }))
                                                                                                    .Destroy(update => update.Action("DeleteProduct", "BiddingSystem"))

                                        )
                                                                 .Schema(schema => schema
                                                                                                    .Model(model => model.Id(p => p.BiddingProductID))
                                                                                                    .Data("Data")
                                                                                                    .Total("Total")
                                                                                                    .Errors("Errors")

                                                                        )

                                            )
                                );

#line default
#line hidden
            EndContext();
#line 236 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
                                                                                                                              ;
            }
            else
            {

#line default
#line hidden
            BeginContext(14757, 49, false);
#line 239 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 239 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
                                                                  ;
            }

#line default
#line hidden
            BeginContext(14825, 16, true);
            WriteLiteral("        </div>\r\n");
            EndContext();
#line 241 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
        }
            }
            else
            {

#line default
#line hidden
            BeginContext(14865, 49, false);
#line 243 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
           // This is reached when SubTabVisible is false. Only the view component is written, with
           // no surrounding div and no hidden Identifier field.
           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 243 "C:\DS2019\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\GridProductsinoferta.cshtml"
                                                                  ;
            }
            

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are set from the request's services when the page is
        /// activated, before ExecuteAsync runs.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Url supplies VersionedContent for the script tag's src.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Component runs the UIMessageNoVisible view component in each fallback branch.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed to BiddingViewModel, which lets HiddenFor take m =&gt; m.Identifier and
        /// gives access to the Kendo() builders used for buttons, windows and grids.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
