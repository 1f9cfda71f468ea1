/*
 * Renders the bidding products page: a small date script is always written first, then either a
 * Kendo grid of bidding products or, when the membership entry for "gridexcel" is not visible, the
 * "UIMessageNoVisible" view component instead. Each column's visibility comes from looking up a
 * name in Model.MemberShip.Data. The grid reads all rows from ReadBiddingExcel, sends inline edits
 * to UpdateBiddingWorkData together with the date returned by getFecha, and sends deletions to
 * DeleteProduct.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_GridProducts_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/GridProducts.cshtml")]
namespace AspNetCore
{
    using System.Linq;
    using Kendo.Mvc.UI;
    using Microsoft.AspNetCore.Mvc.Rendering;

    /// <summary>
    /// Razor page typed to BiddingViewModel, whose MemberShip.Data list of role entries drives
    /// every visibility decision below.
    /// </summary>
    public class _Views_BiddingSystem_GridProducts_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        /// <summary>
        /// Writes output strictly in document order, so the script literal lands in the response
        /// before the grid markup that depends on it.
        /// </summary>
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(61, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(112, 252, true);
            // getFecha rewrites the row's delivery date in place and sends it with each update, as
            // the local date and time the user picked, with no zone marker. This script must be
            // defined before the grid, because the update transport refers to it by name.
            WriteLiteral("\r\n<script>\r\nfunction getFecha(e) {\r\n        e.BiddingProductDeliveryDate = kendo.toString(e.BiddingProductDeliveryDate, \"yyyy-MM-ddTHH:mm:ss\")\r\n        return {\r\n            BiddingProductDeliveryDate: e.BiddingProductDeliveryDate\r\n        };\r\n    }\r\n</script>\r\n\r\n");
            EndContext();
            // Model.MemberShip.Data must contain an entry named "gridexcel": when there is no
            // match, FirstOrDefault yields null and reading DomainObjectRoleVisible throws. When
            // there are several matches, only the first one decides.
            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridexcel")).FirstOrDefault().DomainObjectRoleVisible)
            {
                BeginContext(561, 5639, false);
#line 16 "D:\Projects\WebSite\Views\BiddingSystem\GridProducts.cshtml"
                // Write emits the grid's table markup and its client initialization in one piece,
                // built from the fluent configuration below.
                Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Bidding.BiddingProduct<System.Guid>>()
            .Name("gridexcel")
            .Events(e => e.DataBound("dataBoundHandlerGC"))
            .Columns(columns =>
            {
                // Identifier is bound but hidden so that each row still carries its key, which the
                // schema uses as the model id.
                columns.Bound(p => p.Identifier).Title("BWDID").Visible(false);
                // Each visible column repeats the same first-match lookup by column name, and each
                // one needs its own membership entry for the same reason as the "gridexcel" check.
                columns.Bound(p => p.Product.ProductSKU).Title("SKU Producto").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductSKU")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains))).Width(120);
                columns.Bound(p => p.Product.ProductName).Title("Nombre Producto").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains))).Width(350);
                // The dd/MM/yyyy format only affects display: an edited date is still posted with
                // its time part through getFecha.
                columns.Bound(p => p.BiddingProductDeliveryDate).Title("Fecha de Entrega").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductDeliveryDate")).FirstOrDefault().DomainObjectRoleVisible).Format("{0:dd/MM/yyyy}").Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains))).Width(140);
                // The template adds checked='checked' only when ManufacturerRequired is truthy, so
                // a false, null or missing value renders an empty box.
                columns.Bound(p => p.ManufacturerRequired).ClientTemplate("<input type='checkbox' #= ManufacturerRequired ? checked='checked':'' # class='chkbx' />").Title("Obligatorio").Filterable(false).Width(100).HtmlAttributes(new { style = "text-align: center" });
                // Shows ManufacturerName in place of the stored ManufacturerID, matched against
                // ViewBag.Manufacturer. The action must set that list, because the cast and
                // binding depend on it.
                columns.ForeignKey(p=>p.ManufacturerID , (System.Collections.IEnumerable)ViewBag.Manufacturer, "ManufacturerID", "ManufacturerName" ).Title("Marca Fabricante").Filterable(false).Width(230);
                columns.Bound(p => p.BiddingProductQuantity).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductQuantity")).FirstOrDefault().DomainObjectRoleVisible).Title("Cantidad").Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false))).Width(80);
                // The (BiddingProductComment || '') guard keeps substring from failing on a null
                // comment. A 40-character comment shows its first 26 characters followed by "
                // ...", and the full text sits in the tooltip title.
                columns.Bound(p => p.BiddingProductComment).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductComment")).FirstOrDefault().DomainObjectRoleVisible).Title("Comentario").ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: BiddingProductComment #'> #: (BiddingProductComment || '').substring(0,26) # ...</a>").Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains))).Width(170);
                // Edit switches the row into inline editing. Delete calls the client function
                // DeleteProduct on click rather than the grid's own destroy command. The whole
                // column depends on the "Command" membership entry.
                columns.Command(command => { command.Edit().Text(" ").HtmlAttributes(new { title = "Editar" }).IconClass("fa fa-pencil"); command.Custom("Eliminar").Text(" ").Click("DeleteProduct").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" }); }).HtmlAttributes(new { style = "text-align: center;" }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).Width(171);
            })
         .HtmlAttributes(new { @class = "grid-scroll" })
         .Reorderable(reorder => reorder.Columns(true))
            .Sortable()
            .Pageable()
            .ToolBar(toolbar => toolbar.Create())
            .Scrollable(s => s.Height("50em"))
         .Editable(editable =>
          {
              // Inline mode edits one row in place, and saving it triggers the Update transport
              // for that row only.
              editable.Mode(Kendo.Mvc.UI.GridEditMode.InLine);
          })
         .Resizable(resize => resize.Columns(true)
       )
                 .Filterable(ftb => ftb.Mode(Kendo.Mvc.UI.GridFilterMode.Menu))
                .DataSource(dataSource => dataSource.Custom()
                 .Type("aspnetmvc-ajax")
                    .PageSize(15)
                    .ServerPaging(false)
                    .ServerSorting(false)
                    .ServerFiltering(false)
                    .Transport(transport =>
                    {
                        // Server paging, sorting and filtering are all off, so this single read
                        // returns the full set, and the grid then pages it 15 rows at a time and
                        // sorts and filters it in the browser.
                        transport.Read(read => read.Action("ReadBiddingExcel", "BiddingSystem"));
                        transport.Update(update => update.Action("UpdateBiddingWorkData", "BiddingSystem").Data("getFecha") );
                        // This destroy path is used when rows are removed through the data source,
                        // and it posts each removed row to DeleteProduct.
                        transport.Destroy(update => update.Action("DeleteProduct", "BiddingSystem"));
                    })
            .Schema(schema => schema
                 .Model(model =>
            {
                // Setting Identifier as the model id lets the data source track which row an
                // update or deletion refers to.
                model.Id(p => p.Identifier);
                // SKU and product name stay read-only during inline editing, even though they are
                // shown as columns.
                model.Field(p => p.Product.ProductSKU).Editable(false);
                model.Field(p => p.Product.ProductName).Editable(false);

            })
                .Data("Data")
                .Total("Total")
                .Errors("Errors")
                )
                )
            );
#line default
#line hidden
                EndContext();
            }
            else
            {
                BeginContext(6218, 49, false);
#line 59 "D:\Projects\WebSite\Views\BiddingSystem\GridProducts.cshtml"
                // When the grid is not allowed, the view component's output takes the grid's place
                // entirely.
                Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                EndContext();
            }
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are filled by the Razor page activator before ExecuteAsync runs; Html
        /// builds the grid and Component renders the fallback message.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
