/*
 * Renders the products section of a bidding page for a BiddingViewModel, writing markup to the
 * response in statement order. When Model.SubTabVisible is true it emits a hidden Identifier
 * input, two Kendo client templates, five modal windows, up to three mass-action buttons and the
 * main products grid; otherwise it writes only the UIMessageNoVisible view component. Nearly every
 * piece is gated by looking up Model.MemberShip.Data by DomainObjectName and reading
 * DomainObjectRoleVisible, plus DomainObjectRoleEnable for buttons. The tender status in
 * Model.Domain.BiddingStatus picks the grid variant and whether buttons may be enabled, and each
 * grid row's detail nests a list view whose read URL is filled from that row. A short
 * onCompleteMassive script ends the output in every case.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_GridProductsPrincipal_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/GridProductsPrincipal.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Kendo.Mvc.UI;
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;

    /// <summary>
    /// Page typed to BiddingViewModel, so Model, Html and every lambda such as m =&gt; m.Identifier
    /// are checked against that model; the assembly attribute above ties this type to the
    /// GridProductsPrincipal view path.
    /// </summary>
    public class _Views_BiddingSystem_GridProductsPrincipal_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Builds the whole response in one pass. The only awaits are the UIMessageNoVisible view
        /// component calls, so output order matches statement order exactly.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Each BeginContext/EndContext pair brackets one write with the offset and length of
            // the template span it renders, plus a flag for literal markup; here the length 2
            // matches the two characters of "\r\n". When a write is edited, its pair should still
            // match it.
            BeginContext(194, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 3 "\BiddingSystem\GridProductsPrincipal.cshtml"
 // Each permission lookup in this method expects an entry with that DomainObjectName in
 // Model.MemberShip.Data; with none, FirstOrDefault yields null and reading the flag throws a
 // NullReferenceException. When SubTabVisible is false, everything up to the final else is skipped
 // and only the message component is written.
 if (Model.SubTabVisible)
{

#line default
#line hidden
            BeginContext(280, 54, true);
            WriteLiteral("    <div class=\"col-0\" style=\"display:none\">\r\n        ");
            EndContext();
            BeginContext(335, 75, false);
            // The Identifier input sits in a column styled display:none, so the value travels with
            // the page without being shown; the helper names the input after the Identifier
            // property.
            Write(Html.TextBoxFor(m => m.Identifier, new { @class = "form-control m-input" }));
            EndContext();
            BeginContext(410, 14, true);
            WriteLiteral("\r\n    </div>\r\n");
            EndContext();
            BeginContext(426, 530, true);
            // This block is not live markup but a Kendo template stored in a script tag with id
            // "HTML"; the list view further down renders one copy per supplier offer. The
            // server-side checks that follow decide which fields enter the template text, so a
            // field the user may not see is never sent to the client template at all.
            WriteLiteral(@"    <script type=""text/x-kendo-tmpl"" id=""HTML"">
        <div class=""row"">
            <div class=""col-12"">
                <div class=""mt-element-ribbon bg-grey-steel"">
                    <div class=""row"">
                        <div class=""ribbon ribbon-clip ribbon-color-success uppercase"">
                            <div class=""ribbon-clip""></div> Información última compra
                        </div>
                    </div>
                    <div class=""row"" style=""padding-left:15em; margin-top:1em;"">
");
            EndContext();
#line 18 "\BiddingSystem\GridProductsPrincipal.cshtml"
                         // The supplier name uses #: #, which HTML-encodes the value in the
                         // browser, while Price and Quantity below use #= #, which inserts them
                         // raw.
                         if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Proveedor")).FirstOrDefault().DomainObjectRoleVisible)
                        {

#line default
#line hidden
            BeginContext(1143, 206, true);
            WriteLiteral("                            <div class=\"col-md-6 col-lg-6 col-12\">\r\n\r\n                                <strong>Proveedor:</strong> #:BiddingSupplier.Supplier.SupplierName#\r\n                            </div>");
            EndContext();
#line 23 "\BiddingSystem\GridProductsPrincipal.cshtml"
                        }

#line default
#line hidden
            BeginContext(1352, 24, true);
            WriteLiteral("                        ");
            EndContext();
#line 24 "\BiddingSystem\GridProductsPrincipal.cshtml"
                         // Price is shown after a literal "$ " prefix and only when the "Precio"
                         // entry is visible.
                         if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Precio")).FirstOrDefault().DomainObjectRoleVisible)
                         {

#line default
#line hidden
            BeginContext(1536, 173, true);
            WriteLiteral("                            <div class=\"col-md-6 col-lg-2 col-12\">\r\n\r\n                                <strong>Precio:</strong> $ #=Price#\r\n                            </div>");
            EndContext();
#line 29 "\BiddingSystem\GridProductsPrincipal.cshtml"
                        }

#line default
#line hidden
            BeginContext(1710, 1, true);
            WriteLiteral(" ");
            EndContext();
#line 30 "\BiddingSystem\GridProductsPrincipal.cshtml"
                         // Quantity is the third and last optional field; if all three entries are
                         // hidden the ribbon shows only its heading.
                         if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Cantidad")).FirstOrDefault().DomainObjectRoleVisible)
                         {

#line default
#line hidden
            BeginContext(1873, 178, true);
            WriteLiteral("                            <div class=\"col-md-6 col-lg-2 col-12\">\r\n\r\n                                <strong>Cantidad:</strong> #=Quantity#\r\n                            </div>\r\n");
            EndContext();
#line 35 "\BiddingSystem\GridProductsPrincipal.cshtml"
                        }

#line default
#line hidden
            BeginContext(2078, 138, true);
            // The literal deliberately ends on an open "<script" tag so the src attribute can be
            // written next, before the closing "></script>" at 106.
            WriteLiteral("                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </script>\r\n        <script");
            EndContext();
            // Arguments give the attribute name, the prefix ` src="` starting at 2216, the closing
            // quote at 2304 and one value. The value starts at 2222, which is 2216 plus the 6
            // characters of the prefix, and its 82 characters end at 2304.
            BeginWriteAttribute("src", " src=\"", 2216, "\"", 2304, 1);
            // The false flag marks the URL as an expression value rather than literal text; the
            // path passed in names the page script that goes with this view.
            WriteAttributeValue("", 2222, Url.VersionedContent("~/js/Views/BiddingSystem/Bidding_GridProductsPrincipal.js"), 2222, 82, false);
            EndWriteAttribute();
            BeginContext(2305, 87, true);
            // The "scriptTemplate" tag is the detail template that the grid names in
            // ClientDetailTemplateId, so its content is rendered once per expanded grid row.
            WriteLiteral("></script>\r\n        <script id=\"scriptTemplate\" type=\"text/x-kendo-tmpl\">\r\n            ");
            EndContext();
            BeginContext(2394, 4886, false);
#line 40 "\BiddingSystem\GridProductsPrincipal.cshtml"
             // ToClientTemplate emits the list view as template text instead of running it now, so
             // it is only created inside a detail row. BiddingID and ProductID are template
             // expressions filled from the expanded master row: a row holding Bidding.BiddingID X
             // and Product.ProductID Y reads GridProductDetail for exactly that pair, five offers
             // per page, each drawn with the "HTML" template.
             Write(Html.Kendo()
                  .ListView<Indigo.Sinapsis.Core.Domain.Bidding.BiddingOfferSupplier<Guid>>()
                   .Name("listView")
                   .TagName("div")
                   .ClientTemplateId("HTML")
                   .DataSource(dataSource => dataSource
                        .Ajax()
                        .Read(read => read.Action("GridProductDetail", "BiddingSystem", new { BiddingID = "#=Bidding.BiddingID#", ProductID = "#=Product.ProductID#" }))
                        .PageSize(5)
                       )
                       .ToClientTemplate()
                       );

#line default
#line hidden
            EndContext();
            BeginContext(7281, 21, true);
            WriteLiteral("\r\n        </script>\r\n");
            EndContext();
            BeginContext(7304, 62, true);
            WriteLiteral("        <div class=\"form-group m-form__group\">\r\n\r\n            ");
            EndContext();
            BeginContext(7368, 637, false);
#line 113 "\BiddingSystem\GridProductsPrincipal.cshtml"
       // The five windows share the same settings apart from name, title and width (1100, 500,
       // then 850 for the last three): modal, draggable, scrollable, iframe-hosted, with "Cargando
       // Formulario" as initial content. Each Name becomes the element id by which page script
       // reaches the widget.
       Write(Html.Kendo().Window()
                        .Name("winProduct")
                        .Title("Adjudicacion de Producto")
                        .Content("Cargando Formulario")
                        .HtmlAttributes(new { @class = "modal-responsive" })
                        .Draggable()
                        .Width(1100)

                        .Modal(true)
                        .Scrollable(true)
                        .Iframe(true)
                     );

#line default
#line hidden
            EndContext();
            BeginContext(8006, 14, true);
            WriteLiteral("\r\n            ");
            EndContext();
            BeginContext(8022, 626, false);
#line 124 "\BiddingSystem\GridProductsPrincipal.cshtml"
       // The enable-product window is the narrowest at 500 pixels.
       Write(Html.Kendo().Window()
                       .Name("winHab")
                       .Title("Habilitar Producto")
                       .Content("Cargando Formulario")
                       .HtmlAttributes(new { @class = "modal-responsive" })
                       .Draggable()
                       .Width(500)
                       .Modal(true)
                       .Scrollable(true)
                       .Iframe(true)
                       );

#line default
#line hidden
            EndContext();
            BeginContext(8649, 14, true);
            WriteLiteral("\r\n            ");
            EndContext();
            BeginContext(8665, 638, false);
#line 133 "\BiddingSystem\GridProductsPrincipal.cshtml"
       // The three mass-action windows that follow differ only in name and title.
       Write(Html.Kendo().Window()
                           .Name("WinAwardMassive")
                           .Title("Adjudicación Masiva")
                           .Content("Cargando Formulario")
                           .HtmlAttributes(new { @class = "modal-responsive" })
                           .Draggable()
                           .Width(850)
                           .Modal(true)
                           .Scrollable(true)
                           .Iframe(true)
                       );

#line default
#line hidden
            EndContext();
            BeginContext(9304, 14, true);
            WriteLiteral("\r\n            ");
            EndContext();
            BeginContext(9320, 646, false);
#line 143 "\BiddingSystem\GridProductsPrincipal.cshtml"
       Write(Html.Kendo().Window()
                           .Name("WinProductQualityMassive")
                           .Title("Actualización Masiva")
                           .Content("Cargando Formulario")
                           .HtmlAttributes(new { @class = "modal-responsive" })
                           .Draggable()
                           .Width(850)
                           .Modal(true)
                           .Scrollable(true)
                           .Iframe(true)
                       );

#line default
#line hidden
            EndContext();
            BeginContext(9967, 14, true);
            WriteLiteral("\r\n            ");
            EndContext();
            BeginContext(9983, 629, false);
#line 153 "\BiddingSystem\GridProductsPrincipal.cshtml"
       Write(Html.Kendo().Window()
                           .Name("WinRehabilitateMassive")
                           .Title("Rehabilitación Masiva")
                           .Content("Cargando Formulario")
                           .HtmlAttributes(new { @class = "modal-responsive" })
                           .Draggable()
                           .Width(850)
                           .Modal(true)
                           .Scrollable(true)
                           .Iframe(true)
                       );

#line default
#line hidden
            EndContext();
            BeginContext(10613, 18, true);
            WriteLiteral("\r\n        </div>\r\n");
            EndContext();
            BeginContext(10833, 44, true);
            // Opens the button row. Each button below appears only when its membership entry is
            // visible, and both the enabled and disabled branches write the same col-2 wrapper, so
            // the row layout does not depend on the status.
            WriteLiteral("<div class=\"form-group m-form__group row\">\r\n");
            EndContext();
#line 163 "\BiddingSystem\GridProductsPrincipal.cshtml"
             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnopenmassive")).FirstOrDefault().DomainObjectRoleVisible)
            {
                // The permission's enable flag only applies while the tender's status is Award or
                // Closed. In every other status the button still renders, but always disabled.
                if (Model.Domain.BiddingStatus.BiddingStatusAward || Model.Domain.BiddingStatus.BiddingStatusClosed)
                {

#line default
#line hidden
            BeginContext(11149, 70, true);
            WriteLiteral("            <div class=\"col-md-2 col-lg-2 col-xs-2\">\r\n                ");
            EndContext();
            BeginContext(11221, 525, false);
#line 167 "\BiddingSystem\GridProductsPrincipal.cshtml"
           // With the status gate passed, the entry's DomainObjectRoleEnable decides: status
           // Closed with enable true gives a clickable button, status Closed with enable false
           // renders it greyed out.
           Write(Html.Kendo().Button()
                        .Name("btnopenmassive")
                        .Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnopenmassive")).FirstOrDefault().DomainObjectRoleEnable)
                        .HtmlAttributes(new { type = "button", @class = "k-primary" })
                        .Content("<span><i class='la la-file-excel-o'></i><span>  Adjudicación Masiva</span></span>")
                        );

#line default
#line hidden
            EndContext();
            BeginContext(11747, 22, true);
            WriteLiteral("\r\n            </div>\r\n");
            EndContext();
#line 173 "\BiddingSystem\GridProductsPrincipal.cshtml"

                }
                else
                {

#line default
#line hidden
            BeginContext(11805, 70, true);
            WriteLiteral("            <div class=\"col-md-2 col-lg-2 col-xs-2\">\r\n                ");
            EndContext();
            BeginContext(11877, 333, false);
#line 177 "\BiddingSystem\GridProductsPrincipal.cshtml"
           // Same Name and content as the enabled variant, so the element id "btnopenmassive"
           // exists in either status and only its enabled state differs.
           Write(Html.Kendo().Button()
                        .Name("btnopenmassive")
                        .Enable(false)
                        .HtmlAttributes(new { type = "button", @class = "k-primary" })
                        .Content("<span><i class='la la-file-excel-o'></i><span>  Adjudicación Masiva</span></span>")
                        );

#line default
#line hidden
            EndContext();
            BeginContext(12211, 22, true);
            WriteLiteral("\r\n            </div>\r\n");
            EndContext();
#line 182 "\BiddingSystem\GridProductsPrincipal.cshtml"
                }
            }

#line default
#line hidden
            BeginContext(12255, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 186 "\BiddingSystem\GridProductsPrincipal.cshtml"
             // The quality-update button follows the same visible-then-status pattern, keyed on
             // the "btnopenquality" entry.
             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnopenquality")).FirstOrDefault().DomainObjectRoleVisible)
            {
                if (Model.Domain.BiddingStatus.BiddingStatusAward || Model.Domain.BiddingStatus.BiddingStatusClosed)
                {

#line default
#line hidden
            BeginContext(12529, 70, true);
            WriteLiteral("            <div class=\"col-md-2 col-lg-2 col-xs-2\">\r\n                ");
            EndContext();
            BeginContext(12601, 628, false);
#line 190 "\BiddingSystem\GridProductsPrincipal.cshtml"
           // Clickable only when the status gate passed and the "btnopenquality" entry's enable
           // flag is true.
           Write(Html.Kendo().Button()
                        .Name("btnopenquality")
                        .Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnopenquality")).FirstOrDefault().DomainObjectRoleEnable)
                        .HtmlAttributes(new { type = "button", @class = "k-primary" })
                        .Content("<span><i class='la la-file-excel-o'></i><span>  Actualización Masiva</span></span>")
                        );

#line default
#line hidden
            EndContext();
            BeginContext(13230, 22, true);
            WriteLiteral("\r\n            </div>\r\n");
            EndContext();
#line 196 "\BiddingSystem\GridProductsPrincipal.cshtml"

                }
                else
                {

#line default
#line hidden
            BeginContext(13288, 70, true);
            WriteLiteral("            <div class=\"col-md-2 col-lg-2 col-xs-2\">\r\n                ");
            EndContext();
            BeginContext(13360, 334, false);
#line 200 "\BiddingSystem\GridProductsPrincipal.cshtml"
           Write(Html.Kendo().Button()
                        .Name("btnopenquality")
                        .Enable(false)
                        .HtmlAttributes(new { type = "button", @class = "k-primary" })
                        .Content("<span><i class='la la-file-excel-o'></i><span>  Actualización Masiva</span></span>")
                        );

#line default
#line hidden
            EndContext();
            BeginContext(13695, 22, true);
            WriteLiteral("\r\n            </div>\r\n");
            EndContext();
#line 205 "\BiddingSystem\GridProductsPrincipal.cshtml"
                }
            }

#line default
#line hidden
            BeginContext(13735, 4, true);
            WriteLiteral("    ");
            EndContext();
#line 207 "\BiddingSystem\GridProductsPrincipal.cshtml"
             // The rehabilitation button reads both its visibility and its enable flag from the
             // "btnopenquality" entry, so that one entry governs the quality and rehabilitation
             // buttons together; no entry named "btnopenrehab" is consulted.
             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnopenquality")).FirstOrDefault().DomainObjectRoleVisible)
            {
                if (Model.Domain.BiddingStatus.BiddingStatusAward || Model.Domain.BiddingStatus.BiddingStatusClosed)
                {

#line default
#line hidden
            BeginContext(14019, 76, true);
            WriteLiteral("                <div class=\"col-md-2 col-lg-2 col-xs-2\">\r\n\r\n                ");
            EndContext();
            BeginContext(14097, 410, false);
#line 211 "\BiddingSystem\GridProductsPrincipal.cshtml"
           // Element id is "btnopenrehab" while the permission comes from "btnopenquality", as the
           // lookup above shows.
           Write(Html.Kendo().Button()
                        .Name("btnopenrehab")
                        .Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnopenquality")).FirstOrDefault().DomainObjectRoleEnable)
                        .HtmlAttributes(new { type = "button", @class = "k-primary" })
                        .Content("<span><i class='la la-file-excel-o'></i><span>  Rehabilitación Masiva</span></span>")
                        );

#line default
#line hidden
            EndContext();
            BeginContext(14508, 26, true);
            WriteLiteral("\r\n                </div>\r\n");
            EndContext();
#line 216 "\BiddingSystem\GridProductsPrincipal.cshtml"

                }
                else
                {

#line default
#line hidden
            BeginContext(14582, 74, true);
            WriteLiteral("                <div class=\"col-md-2 col-lg-2 col-xs-2\">\r\n                ");
            EndContext();
            BeginContext(14658, 285, false);
#line 220 "\BiddingSystem\GridProductsPrincipal.cshtml"
           // Disabled variant for every status other than Award or Closed, keeping the same id and
           // label.
           Write(Html.Kendo().Button()
                        .Name("btnopenrehab")
                        .Enable(false)
                        .HtmlAttributes(new { type = "button", @class = "k-primary" })
                        .Content("<span><i class='la la-file-excel-o'></i><span>  Rehabilitación Masiva</span></span>")
                        );

#line default
#line hidden
            EndContext();
            BeginContext(14944, 22, true);
            WriteLiteral("\r\n            </div>\r\n");
            EndContext();
#line 225 "\BiddingSystem\GridProductsPrincipal.cshtml"
                }
            }

#line default
#line hidden
            BeginContext(14992, 8, true);
            // Closes the button row opened at 234 after all three optional buttons.
            WriteLiteral("</div>\r\n");
            EndContext();
            BeginContext(15019, 67, true);
            WriteLiteral("        <div class=\"form-group m-form__group\">\r\n            <div>\r\n");
            EndContext();
#line 229 "\BiddingSystem\GridProductsPrincipal.cshtml"
                 // The grid itself is gated by the "gridprincipalproducts" entry; when it is
                 // hidden, the message component is written in the grid's place instead.
                 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridprincipalproducts")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    // Closed status selects the variant with inline editing, an "Editar Cantidad"
                    // column and a titled Adjudicar column; any other status gets the variant
                    // without them. Both grids use the same Name, and only one is written per
                    // request.
                    if (Model.Domain.BiddingStatus.BiddingStatusClosed)
                    {

#line default
#line hidden
            BeginContext(15389, 6776, false);
#line 231 "\BiddingSystem\GridProductsPrincipal.cshtml"
                   // Rows are BiddingProduct<Guid>, so every bound expression below is checked
                   // against that type.
                   Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Bidding.BiddingProduct<Guid>>()
                   .Name("gridprincipalproducts")
                   .Columns(columns =>
                   {
                       // These key columns are hidden but still bound, so each client row carries
                       // BiddingProductID, Bidding.BiddingID and Product.ProductID; the detail
                       // template's read URL takes its values from the last two.
                       columns.Bound(p => p.BiddingProductID).Filterable(false).Hidden(true);
                       columns.Bound(p => p.Bidding.BiddingID).Filterable(false).Hidden(true);
                       columns.Bound(p => p.Product.ProductID).Filterable(false).Hidden(true);
                       // Adjudicado stays hidden as a column yet is the grouping and sort key of
                       // the data source below.
                       columns.Bound(p => p.Adjudicado).Title("Estado").Filterable(false).Hidden(true).Width(150);
                       // Row-mode filter cell: matches with "contains", hides the operator picker
                       // and offers suggestions that start with the typed text.
                       columns.Bound(p => p.Product.ProductSKU).Title("Código").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductSKU")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.StartsWith); }); }).Width(130);
                       // The cell shows a cut name with the full name in the tooltip; JavaScript
                       // substring returns the whole string when the name is shorter than the cut
                       // length.
                       columns.Bound(p => p.Product.ProductName).Title("Nombre Producto").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductName")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: Product.ProductName #'> #: Product.ProductName.substring(0,36) # ...</a>").Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.StartsWith); }); }).Width(260).ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: Product.ProductName #'> #: Product.ProductName.substring(0,50) # ...</a>");
                       columns.Bound(p => p.Product.Category.CategoryName).Title("Categoría").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.StartsWith); }); }).Width(155);
                       columns.Bound(p => p.BiddingProductDeliveryDate)
                               .Title("Fecha de Entrega").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductDeliveryDate")).FirstOrDefault().DomainObjectRoleVisible)
                               .Format("{0:dd/MM/yyyy}").Width(135);
                       // Quantity filters by exact equality instead of "contains", since it is a
                       // number.
                       columns.Bound(p => p.BiddingProductQuantity).Title("Cantidad").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductQuantity")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("eq").ShowOperators(false); }); }).Width(80);
                       // A read-only checkbox: the template adds checked='checked' only when
                       // ManufacturerRequired is true, and disabled='disabled' keeps the user from
                       // toggling it.
                       columns.Bound(p => p.ManufacturerRequired).ClientTemplate("<input type='checkbox' disabled='disabled' #= ManufacturerRequired ? checked='checked':'' # class='chkbx' />").Title("Obligatorio").Width(100).Filterable(false).HtmlAttributes(new { style = "text-align: center" });
                       // ForeignKey shows ManufacturerName for each row's ManufacturerID using the
                       // list in ViewBag.Manufacturer; the cast is needed because ViewBag is
                       // dynamic and this overload takes an IEnumerable.
                       columns.ForeignKey(p => p.ManufacturerID, (System.Collections.IEnumerable)ViewBag.Manufacturer, "ManufacturerID", "ManufacturerName").Title("Marca Fabricante").Filterable(false).Width(140);
                       // Comments are cut the same way, to 40 characters, with the full text in
                       // the tooltip. A row without a comment is cut as an empty text.
                       columns.Bound(p => p.BiddingProductComment).Title("Comentario").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductComment")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: BiddingProductComment #'> #: (BiddingProductComment || '').substring(0,40) # ...</a>").Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.StartsWith); }); }).Width(160);
                       // Bound to Awarded but the template never prints it; it draws a pencil
                       // button whose id embeds the row key, for example eachButton- followed by
                       // that row's BiddingProductID, rendered disabled and calling
                       // editQuantityProduct with the button itself.
                       columns.Bound(p => p.Awarded)
                               .ClientTemplate("<button class='k-button' onclick='editQuantityProduct(this);' id='eachButton-#= BiddingProductID #' disabled><i class='fa fa-pencil'></i></button>").Title("Editar Cantidad").Filterable(false).Width(130).HtmlAttributes(new { style = "text-align: center;" });
                       // A text of a single space leaves only the certificate icon visible;
                       // clicking calls the client function open4Award, and the column appears
                       // only when the "Command" entry is visible.
                       columns.Command(command =>
                              command.Custom("Adjudicar").Text(" ").Click("open4Award").IconClass("la la-certificate"))
                               .HtmlAttributes(new { style = "text-align: center;" })
                                   .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).Width(102).Title("Adjudicar");
                   })
                  .HtmlAttributes(new { @class = "grid-scroll" })
                  .Reorderable(reorder => reorder.Columns(true))
                  .Groupable(groupable => groupable.Enabled(false))
                  .Events(events => events.DetailExpand("detailExpand"))
                  .Editable(editable => editable.Mode(GridEditMode.InLine))
                  .Scrollable()
                  .Resizable(resize => resize.Columns(true))
                  .Pageable()
                  .ClientDetailTemplateId("scriptTemplate")
                   .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                   .DataSource(dataSource => dataSource
                           .Custom()
                .Group(groups =>
                {
                    // Grouping by Adjudicado together with the descending sort on it keeps each
                    // award state in one block, ordered by that field descending.
                    groups.Add(p => p.Adjudicado);
                })
                        .Type("aspnetmvc-ajax")
                        .Sort(sort =>
                        {
                            sort.Add("Adjudicado").Descending();
                        })
                        .PageSize(10)
                        .ServerPaging(true)
                        .ServerSorting(true)
                        .ServerFiltering(true)
                        .Transport(transport =>
                                    {
                                        // Identifier is fixed into the read URL from
                                        // Model.Identifier at render time; it is not read back
                                        // from the hidden text box.
                                        transport.Read(read => read.Action("ReadBidding", "BiddingSystem", new { Identifier = Model.Identifier }));
                                    })
                         .Schema(schema =>
                            schema.Model(model => model.Id(p => p.BiddingProductID))
                             .Data("Data")
                             .Total("Total")
                             .Errors("Errors")
                            )));

#line default
#line hidden
            EndContext();
#line 419 "\BiddingSystem\GridProductsPrincipal.cshtml"
                }
                else
                {

#line default
#line hidden
            BeginContext(22256, 5795, false);
#line 422 "\BiddingSystem\GridProductsPrincipal.cshtml"
                   // Variant for any status other than Closed: no Editable setting and no "Editar
                   // Cantidad" column, with slightly wider columns and the product name cut to 40
                   // characters.
                   Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Bidding.BiddingProduct<Guid>>()
                   .Name("gridprincipalproducts")
                   .Columns(columns =>
                   {
                   columns.Bound(p => p.BiddingProductID).Filterable(false).Hidden(true);
                   columns.Bound(p => p.Bidding.BiddingID).Filterable(false).Hidden(true);
                   columns.Bound(p => p.Product.ProductID).Filterable(false).Hidden(true);
                   columns.Bound(p => p.Adjudicado).Title("Estado").Filterable(false).Hidden(true).Width(150);
                   columns.Bound(p => p.Product.ProductSKU).Title("Código").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductSKU")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.StartsWith); }); }).Width(140);
                   columns.Bound(p => p.Product.ProductName).Title("Nombre Producto").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductName")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: Product.ProductName #'> #: Product.ProductName.substring(0,40) # ...</a>").Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.StartsWith); }); }).Width(310);
                   columns.Bound(p => p.Product.Category.CategoryName).Title("Categoría").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.StartsWith); }); }).Width(170);
                   columns.Bound(p => p.BiddingProductDeliveryDate)
                           .Title("Fecha de Entrega").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductDeliveryDate")).FirstOrDefault().DomainObjectRoleVisible)
                           .Format("{0:dd/MM/yyyy}").Width(140);
                   columns.Bound(p => p.BiddingProductQuantity).Title("Cantidad").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductQuantity")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("eq").ShowOperators(false); }); }).Width(80);
                   columns.Bound(p => p.ManufacturerRequired).ClientTemplate("<input type='checkbox' disabled='disabled' #= ManufacturerRequired ? checked='checked':'' # class='chkbx' />").Title("Obligatorio").Width(100).Filterable(false).HtmlAttributes(new { style = "text-align: center" });
                   columns.ForeignKey(p => p.ManufacturerID, (System.Collections.IEnumerable)ViewBag.Manufacturer, "ManufacturerID", "ManufacturerName").Title("Marca Fabricante").Filterable(false).Width(150);
                   columns.Bound(p => p.BiddingProductComment).Title("Comentario").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductComment")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: BiddingProductComment #'> #: (BiddingProductComment || '').substring(0,40) # ...</a>").Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.StartsWith); }); }).Width(170);
                   // Here the command button gets a title attribute "Adjudicar" as its tooltip,
                   // and the column itself has no title.
                   columns.Command(command =>
        command.Custom("Adjudicar").Text(" ").HtmlAttributes(new { title = "Adjudicar" }).Click("open4Award").IconClass("la la-certificate"))
                       .HtmlAttributes(new { style = "text-align: center;" })
                           .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).Width(102);
                   })
                  .HtmlAttributes(new { @class = "grid-scroll" })
                  .Reorderable(reorder => reorder.Columns(true))
                  .Groupable(groupable => groupable.Enabled(false))
                  .Events(events => events.DetailExpand("detailExpand"))

                  .Scrollable()
                  .Resizable(resize => resize.Columns(true))
                  .Pageable()
                  .ClientDetailTemplateId("scriptTemplate")
                   .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                   .DataSource(dataSource => dataSource
                           .Custom()
                .Group(groups =>
                {
                    groups.Add(p => p.Adjudicado);
                })
                        .Type("aspnetmvc-ajax")
                        .Sort(sort =>
                        {
                            sort.Add("Adjudicado").Descending();
                        })
                        .PageSize(10)
                        .ServerPaging(true)
                        .ServerSorting(true)
                        .ServerFiltering(true)
                        .Transport(transport =>
                                {
                                    // Reads from the same ReadBidding action with the same
                                    // Identifier as the Closed variant.
                                    transport.Read(read => read.Action("ReadBidding", "BiddingSystem", new { Identifier = Model.Identifier }));
                                })
                         .Schema(schema =>
                            schema.Model(model => model.Id(p => p.BiddingProductID))
                             .Data("Data")
                             .Total("Total")
                             .Errors("Errors")
                            )));

#line default
#line hidden
            EndContext();
#line 569 "\BiddingSystem\GridProductsPrincipal.cshtml"
                }
            }
            else
            {

#line default
#line hidden
            BeginContext(28158, 49, false);
#line 572 "\BiddingSystem\GridProductsPrincipal.cshtml"
           // Shown in place of the grid when the "gridprincipalproducts" entry is not visible.
           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 572 "\BiddingSystem\GridProductsPrincipal.cshtml"
                            
            }

#line default
#line hidden
            BeginContext(28230, 36, true);
            WriteLiteral("            </div>\r\n        </div>\r\n");
            EndContext();
#line 574 "\BiddingSystem\GridProductsPrincipal.cshtml"
}
else
{

#line default
#line hidden
            BeginContext(28299, 49, false);
#line 577 "\BiddingSystem\GridProductsPrincipal.cshtml"
           // Shown in place of the whole section when SubTabVisible is false.
           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 577 "\BiddingSystem\GridProductsPrincipal.cshtml"
                       
}

#line default
#line hidden
            BeginContext(28359, 101, true);
            // Written after either branch, so the function always exists on the page; it only adds
            // the "show" class to the element with id msgfinemassive and ignores its argument.
            WriteLiteral("<script>\r\n\r\nfunction onCompleteMassive(e) {\r\n    $(\"#msgfinemassive\").addClass(\"show\");\r\n}\r\n</script>");
            EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are set by the view engine's injection before ExecuteAsync runs; Url
        /// builds the script src, Component renders the message, and Html backs every helper.
        /// ModelExpressionProvider and Json are not referenced in this method.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
