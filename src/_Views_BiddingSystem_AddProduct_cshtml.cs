/*
 * Renders the add-product page of a bidding. It writes a script tag with a versioned URL and a
 * hidden field holding the model's Identifier. It then shows either a product grid or a
 * not-visible message component, depending on a membership visibility flag. The grid pulls its
 * rows from the ReadCreateProducts action of BiddingSystem, passing that same Identifier, with
 * paging, sorting and filtering done on the server. Each column's visibility is read from the same
 * membership list, looked up by name, and the grid calls the client functions AddProduct and
 * dataBoundHandlerGC by name in the browser.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_AddProduct_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/AddProduct.cshtml")]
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
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Indigo.Sinapsis.Core.Domain.Bidding;
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;
#line 1 "D:\Proyectos Galsavel\Galsavel.SinapsisHOD\SINAPSIS\src\WebSite.WebAdmin\Views\BiddingSystem\AddProduct.cshtml"
    using Kendo.Mvc.UI

#line default
#line hidden
    ;
    using Galsavel.Sinapsis.Core.Domain.Membership;
    using System.Linq.Expressions;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.Extensions;

    #line default
    #line hidden
    /// <summary>
    /// View page typed to BiddingProductViewModel, whose MemberShip data drives what is shown and
    /// whose Identifier scopes the grid's data.
    /// </summary>
    public class _Views_BiddingSystem_AddProduct_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingProductViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes output strictly in template order; each BeginContext/EndContext pair brackets one
        /// written chunk with its offset and length in the view template, and true marks literal
        /// text.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            BeginContext(201, 7, true);
            WriteLiteral("<script");
            EndContext();
            // Opens the src attribute with the prefix ` src="` and the suffix `"`, and expects
            // exactly one value part before EndWriteAttribute closes it.
            BeginWriteAttribute("src", " src=\"", 208, "\"", 266, 1);
#line 2 "D:\Proyectos Galsavel\Galsavel.SinapsisHOD\SINAPSIS\src\WebSite.WebAdmin\Views\BiddingSystem\AddProduct.cshtml"
WriteAttributeValue("", 214, Url.VersionedContent("~/js/Apps/BiddingProduct.js"), 214, 52, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(267, 12, true);
            WriteLiteral("></script>\r\n");
            EndContext();
            BeginContext(333, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(336, 33, false);
#line 4 "D:\Proyectos Galsavel\Galsavel.SinapsisHOD\SINAPSIS\src\WebSite.WebAdmin\Views\BiddingSystem\AddProduct.cshtml"
// Emits a hidden input carrying the model's Identifier, the same value later sent to the grid's
// read action as identifierBidding.
Write(Html.HiddenFor(m => m.Identifier));

#line default
#line hidden
            EndContext();
            BeginContext(369, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 5 "D:\Proyectos Galsavel\Galsavel.SinapsisHOD\SINAPSIS\src\WebSite.WebAdmin\Views\BiddingSystem\AddProduct.cshtml"
// Looks up the membership entry named gridcreate; if its DomainObjectRoleVisible is true the grid
// is rendered, otherwise the message component below replaces it.
if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridcreate")).FirstOrDefault().DomainObjectRoleVisible)
{

#line default
#line hidden
                BeginContext(515, 3755, false);
#line 8 "D:\Proyectos Galsavel\Galsavel.SinapsisHOD\SINAPSIS\src\WebSite.WebAdmin\Views\BiddingSystem\AddProduct.cshtml"
// Grid of BiddingProduct<Guid> rows named gridcreate, the same name used for the membership lookup
// that gates it.
Write(Html.Kendo().Grid<BiddingProduct<Guid>>().Name("gridcreate").Columns(columns =>
{
    // ProductID is bound but hidden so each row still carries it; the schema also uses it as the
    // row Id.
    columns.Bound(p => p.Product.ProductID).Hidden(true);
    // Each gated column repeats the membership lookup with its own name, so hiding a column is
    // controlled per name in MemberShip.Data.
    columns.Bound(p => p.Product.ProductSKU).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductSKU")).FirstOrDefault().DomainObjectRoleVisible).Title("SKU Producto").Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains))).Width(120);
    // The cell shows the first 26 characters followed by " ..." and puts the full name in the
    // tooltip; for a 40-character name, characters 0 to 25 are shown.
    columns.Bound(p => p.Product.ProductName).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductName")).FirstOrDefault().DomainObjectRoleVisible).Title("Nombre Producto").ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: Product.ProductName #'> #: Product.ProductName.substring(0,26) # ...</a>").Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains))).Width(230);
    columns.Bound(p => p.BiddingProductDeliveryDate).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductDeliveryDate")).FirstOrDefault().DomainObjectRoleVisible).Title("Fecha de Entrega").Format("{0:dd/MM/yyyy}").Filterable(false).Width(140);
    // Renders an input with class SelectObligatorio in place of the raw value; this column and the
    // manufacturer column have no membership gate.
    columns.Bound(p => p.ManufacturerRequired).ClientTemplate("<input name='ManufacturerCheckBoxName' class='SelectObligatorio' style='width: 100%;'/>").Title("Obligatorio").Filterable(false).Width(100).HtmlAttributes(new { style = "text-align: center" });
    // Shows ManufacturerName for each ManufacturerID using the list in ViewBag.Manufacturer, so
    // the controller must populate it before the view renders.
    columns.ForeignKey(p => p.ManufacturerID, ((System.Collections.IEnumerable)ViewBag.Manufacturer), "ManufacturerID", "ManufacturerName").Title("Marca Fabricante").Filterable(false).Width(140);
    columns.Bound(p => p.BiddingProductQuantity).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductQuantity")).FirstOrDefault().DomainObjectRoleVisible).Title("Cantidad").Filterable(false).Width(80);
    columns.Bound(p => p.BiddingProductComment).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingProductComment")).FirstOrDefault().DomainObjectRoleVisible).Filterable(false).Title("Comentario").Width(140);
    columns.Command(command =>
    {
        // Icon-only custom button with a blank caption and a title; a click calls the client
        // function AddProduct.
        command.Custom("Agregar").Text(" ").HtmlAttributes(new { title = "Agregar" }).Click("AddProduct").IconClass("la la-plus-circle");
    }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" }).Width(80);
})
.HtmlAttributes(new { @class = "grid-scroll" })
.Events(e =>
{
    // Runs the client function dataBoundHandlerGC after each data bind, including every page, sort
    // or filter reload.
    e.DataBound("dataBoundHandlerGC");
})
.Reorderable(reorder =>
{
    reorder.Columns(true);
})
.Scrollable()
.Editable(editable =>
{
    // Popup editing is enabled, but the schema below marks name, SKU and ManufacturerRequired as
    // not editable.
    editable.Mode(GridEditMode.PopUp);
})
.Sortable()
.Pageable()
.Resizable(resize => { resize.Columns(true); })
.Filterable(ftb => ftb.Mode(GridFilterMode.Row))
.DataSource(dataSource => dataSource
            .Custom()
            .Type("aspnetmvc-ajax")
            .PageSize(10)
            .Sort(sort => { sort.Add("ProductSKU").Ascending(); })
            .ServerPaging(true)
            .ServerSorting(true)
            .ServerFiltering(true)
            .Transport(transport =>
            {
                // Every read request carries identifierBidding from Model.Identifier together with
                // the page, the page size of 10, the sort and the filter state.
                transport.Read(read => read.Action("ReadCreateProducts", "BiddingSystem", new { identifierBidding = Model.Identifier }));
            })
            .Schema(schema => schema.Model(model =>
            {
                model.Id(p => p.Product.ProductID);
                model.Field(p => p.Product.ProductName).Editable(false);
                model.Field(p => p.Product.ProductSKU).Editable(false);
                model.Field(p => p.ManufacturerRequired).Editable(false);
            })
            .Data("Data")
            .Total("Total")
            .Errors("Errors"))
            ));

#line default
#line hidden
                EndContext();
#line 80 "D:\Proyectos Galsavel\Galsavel.SinapsisHOD\SINAPSIS\src\WebSite.WebAdmin\Views\BiddingSystem\AddProduct.cshtml"
                            
}
else
{

#line default
#line hidden
                BeginContext(4288, 49, false);
#line 84 "D:\Proyectos Galsavel\Galsavel.SinapsisHOD\SINAPSIS\src\WebSite.WebAdmin\Views\BiddingSystem\AddProduct.cshtml"
          // Shown only when the gridcreate entry is not visible; renders the UIMessageNoVisible
          // view component where the grid would be.
          Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                EndContext();
#line 84 "D:\Proyectos Galsavel\Galsavel.SinapsisHOD\SINAPSIS\src\WebSite.WebAdmin\Views\BiddingSystem\AddProduct.cshtml"
                                                                 
}

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are filled by injection when the page is activated, before ExecuteAsync
        /// runs.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.BiddingProductViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
