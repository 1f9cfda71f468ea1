/*
 * Renders the supplier-offer panel for one bidding and product. Two hidden inputs carry BiddingID
 * and ProductID. When the membership entry named "GridOffer" is visible, a Kendo grid of
 * BiddingOfferSupplier rows follows; otherwise the "UIMessageNoVisible" view component is rendered
 * instead. Model.LockConcurrence chooses between two grid definitions that differ only in that the
 * unlocked one adds a command column with a lock button. Each column's visibility comes from a
 * lookup of a named entry in Model.MemberShip.Data, and the grid loads its rows in the browser
 * from the ReadGridOffer action using the model's BiddingID and ProductID.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.Razor;
using Kendo.Mvc.UI;
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_ContractSystem_GridOffer_cshtml), @"mvc.1.0.view", @"/Views/ContractSystem/GridOffer.cshtml")]
namespace AspNetCore
{
    #line hidden
    /// <summary>
    /// The page is typed to BiddingOfferSupplierViewModel, so Model supplies BiddingID, ProductID,
    /// LockConcurrence and the MemberShip entries that drive every visibility decision below.
    /// </summary>
    public class _Views_ContractSystem_GridOffer_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingOfferSupplierViewModel>
    {
        /// <summary>
        /// Writes the markup strictly in source order, so the hidden inputs always come before the
        /// grid or the fallback message.
        /// </summary>
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
#line 4 "D:\Source\Sinapsis\Galsavel.Sinapsis.UI\Galsavel.Sinapsis.WebAdmin\Views\ContractSystem\GridOffer.cshtml"
          
            
            
            #line default
            #line hidden
            // The wrapping div is styled display:none, so the two inputs below are part of the
            // page but never shown.
            WriteLiteral("\r\n<div class=\"col-md-4\" style=\"display:none\">\r\n    ");
#line 9 "D:\Source\Sinapsis\Galsavel.Sinapsis.UI\Galsavel.Sinapsis.WebAdmin\Views\ContractSystem\GridOffer.cshtml"
// TextBoxFor renders an input named and identified as BiddingID, holding the model's current
// value.
Write(Html.TextBoxFor(m => m.BiddingID, new { @class = "form-control m-input" }));

            
            #line default
            #line hidden
            // Separates the two hidden inputs.
            WriteLiteral("\r\n    ");
#line 10 "D:\Source\Sinapsis\Galsavel.Sinapsis.UI\Galsavel.Sinapsis.WebAdmin\Views\ContractSystem\GridOffer.cshtml"
// Same as the previous input, but for ProductID.
Write(Html.TextBoxFor(m => m.ProductID, new { @class = "form-control m-input" }));

            
            #line default
            #line hidden
            // Closes the hidden container before the grid or the message is written.
            WriteLiteral("\r\n</div>\r\n");
#line 12 "D:\Source\Sinapsis\Galsavel.Sinapsis.UI\Galsavel.Sinapsis.WebAdmin\Views\ContractSystem\GridOffer.cshtml"
// This outer test requires MemberShip.Data to hold an entry named "GridOffer", because
// FirstOrDefault yields null when none matches. The first else below belongs to the inner
// LockConcurrence test and picks the grid with the command column. The last else belongs to this
// outer test and shows the "UIMessageNoVisible" component.
if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridOffer")).FirstOrDefault().DomainObjectRoleVisible)
    if (Model.LockConcurrence)
    {
                    
            
            #line default
            #line hidden
#line 16 "D:\Source\Sinapsis\Galsavel.Sinapsis.UI\Galsavel.Sinapsis.WebAdmin\Views\ContractSystem\GridOffer.cshtml"
               // Grid used when LockConcurrence is true: it has the same columns and data source
               // as the other branch but no command column, so no lock button is offered. Both
               // branches name the grid "GridOffer", so the element id is the same whichever one
               // renders.
               Write(Html.Kendo()
                .Grid<Indigo.Sinapsis.Core.Domain.Bidding.BiddingOfferSupplier<Guid>>()
                .Name("GridOffer")
                .Columns(columns => {
                    // The offer key stays bound but hidden, so each row still carries the value
                    // the schema uses as its id.
                    columns.Bound(p => p.BiddingOfferSupplierID).Filterable(false).Hidden(true);

                    // Shown only when the "AwardedOptionIcon" membership entry is visible. The
                    // client template is evaluated per row in the browser and puts the icon value
                    // into an img src. Url.Content returns the string unchanged because it does
                    // not start with "~".
                    columns.Bound(o =>o.AwardedOption.AwardedOptionIcon).Width(80).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("AwardedOptionIcon")).FirstOrDefault().DomainObjectRoleVisible)
                                        .Filterable(false)
                                        .ClientTemplate("<img src='" + Url.Content("#= AwardedOption.AwardedOptionIcon #' />")).Title("Adjudicado");

                    // Filters with a fixed "contains" operator in the filter row;
                    // ShowOperators(false) hides the operator picker, and suggestions use contains
                    // matching too.
                    columns.Bound(o => o.BiddingSupplier.Supplier.SupplierName).Width(250).Title("Proveedor").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
                    {
                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
                    }));

                    // The "{0:c2}" format shows the price as currency with two decimals, e.g.
                    // 1234.5 becomes "$1,234.50" under an en-US culture.
                    columns.Bound(o => o.ProductSupplierProduct.Price).Title("Precio").Width(200).Format("{0:c2}").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Price")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
                    {
                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
                    }));

                    // Visibility comes from the "Quantity" entry, and the filter cell uses the
                    // same contains setup as the supplier column.
                    columns.Bound(o => o.Quantity).Title("Cantidad").Width(100).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Quantity")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
                    {
                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
                    }));

                    // Bound but hidden and not filterable, so each row keeps the product-supplier
                    // id.
                    columns.Bound(p => p.ProductSupplierProduct.ProductSupplierProductID).Filterable(false).Hidden(true);
                    // Uses the "ProductQuality" editor template and renders the quality icon as an
                    // image through a client template.
                    columns.Bound(o => o.ProductSupplierProduct.ProductQuality).Width(150).EditorTemplateName("ProductQuality").Title("Calidad").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductQuality")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("#=ProductQuality.ProductQualityIcon#").Filterable(false).ClientTemplate("<img src='" + Url.Content("#= ProductSupplierProduct.ProductQuality.ProductQualityIcon #' />"));

                })
                .HtmlAttributes(new{@class="grid-scroll"})
                .Reorderable(reorder => reorder.Columns(true))
                .Scrollable()
                .Sortable()
                .Pageable()
                .Resizable(resize => resize.Columns(true))
                .Filterable(ftb => ftb.Mode(Kendo.Mvc.UI.GridFilterMode.Row))
                .DataSource(dataSource =>
                {
                    // The "aspnetmvc-ajax" type makes the data source send and read requests in
                    // the format the Kendo MVC server helpers expect. Paging, sorting and
                    // filtering are off on the server, so all rows for the bidding and product are
                    // read once and then split into pages of 10 in the browser.
                    dataSource                            
                            .Custom()
                            .Type("aspnetmvc-ajax")
                            .PageSize(10)
                            .Batch(true)
                            .ServerPaging(false)
                            .ServerSorting(false)
                            .ServerFiltering(false)
                            .Transport(transport =>
                            {
                                // The read request carries the model's BiddingID and ProductID as
                                // route values, so the grid lists offers only for this bidding and
                                // product.
                                transport.Read(read => read.Action("ReadGridOffer", "ContractSystem", new { BiddingID = Model.BiddingID, ProductID = Model.ProductID }));
                            })
                            .Schema(schema =>
                            {
                                // Marks the displayed fields as read-only in the client model, so
                                // cells cannot be edited inline.
                                schema.Model(model =>
                                {
                                    model.Field(p => p.Quantity).Editable(false);                                    
                                    model.Field(p => p.ProductSupplierProduct.Price).Editable(false);
                                    model.Field(p => p.BiddingSupplier.Supplier.SupplierName).Editable(false);
                                    model.Field(p => p.AwardedOption.AwardedOptionIcon).Editable(false);
                                    // The offer id identifies each row inside the data source.
                                    model.Id(p => p.BiddingOfferSupplierID);
                                    model.Field(p => p.BiddingProduct.Product.ProductName).Editable(false);
                                    model.Field(p => p.BiddingProduct.Product.ProductSKU).Editable(false);
                                });
                                // Names the properties of the JSON response that hold the rows,
                                // the total count and any errors.
                                schema.Data("Data")
                                .Total("Total")
                                .Errors("Errors");                            
                            });
                }));
            
            #line default
            #line hidden
#line 95 "D:\Source\Sinapsis\Galsavel.Sinapsis.UI\Galsavel.Sinapsis.WebAdmin\Views\ContractSystem\GridOffer.cshtml"
               
    }
    else
    {
                    
            
            #line default
            #line hidden
#line 99 "D:\Source\Sinapsis\Galsavel.Sinapsis.UI\Galsavel.Sinapsis.WebAdmin\Views\ContractSystem\GridOffer.cshtml"
               // Grid used when LockConcurrence is false. It repeats the locked grid's columns and
               // data source and adds a command column whose button calls the page's blockprod
               // handler.
               Write(Html.Kendo()
                .Grid<Indigo.Sinapsis.Core.Domain.Bidding.BiddingOfferSupplier<Guid>>()
                .Name("GridOffer")
                .Columns(columns => {
                    // Hidden key column, as in the locked grid.
                    columns.Bound(p => p.BiddingOfferSupplierID).Filterable(false).Hidden(true);

                    // Awarded icon column, shown or hidden through the "AwardedOptionIcon" entry,
                    // as in the locked grid.
                    columns.Bound(o=>o.AwardedOption.AwardedOptionIcon).Width(80).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("AwardedOptionIcon")).FirstOrDefault().DomainObjectRoleVisible)
                                        .Filterable(false)
                                        .ClientTemplate("<img src='" + Url.Content("#= AwardedOption.AwardedOptionIcon #' />")).Title("Adjudicado");

                    // Supplier column with the same contains filter cell as in the locked grid.
                    columns.Bound(o => o.BiddingSupplier.Supplier.SupplierName).Width(250).Title("Proveedor").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
                    {
                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
                    }));

                    // Price column formatted as currency with two decimals, as in the locked grid.
                    columns.Bound(o => o.ProductSupplierProduct.Price).Title("Precio").Width(200).Format("{0:c2}").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Price")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
                    {
                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
                    }));

                    // Quantity column with visibility from the "Quantity" entry and the same
                    // contains filter.
                    columns.Bound(o => o.Quantity).Title("Cantidad").Width(100).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Quantity")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
                    {
                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
                    }));

                    // Hidden product-supplier id, kept with each row.
                    columns.Bound(p => p.ProductSupplierProduct.ProductSupplierProductID).Filterable(false).Hidden(true);
                    // Quality column with image template, as in the locked grid.
                    columns.Bound(o => o.ProductSupplierProduct.ProductQuality).Width(150).EditorTemplateName("ProductQuality").Title("Calidad").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductQuality")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("#=ProductQuality.ProductQualityIcon#").Filterable(false).ClientTemplate("<img src='" + Url.Content("#= ProductSupplierProduct.ProductQuality.ProductQualityIcon #' />"));

                    // The command column is shown only when the "Command" membership entry is
                    // visible, so that entry must exist as well.
                    columns.Command(command =>
                    {
                        // Click("blockprod") names a JavaScript function that must be defined on
                        // the page when the button is pressed. Text(" ") with the "la la-lock"
                        // icon class gives a button showing only a lock icon, and the title
                        // attribute supplies its tooltip.
                        command.Custom("blockprod").HtmlAttributes(new { title = "Bloquear Producto" }).Click("blockprod").Text(" ").IconClass("la la-lock");                        
                    }).HtmlAttributes(new { style = "text-align: center;" }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).Width(130);
                })
                .HtmlAttributes(new{@class="grid-scroll"})
                .Reorderable(reorder => reorder.Columns(true))
                .Scrollable()
                .Sortable()
                .Pageable()
                .Resizable(resize => resize.Columns(true))
                .Filterable(ftb => ftb.Mode(Kendo.Mvc.UI.GridFilterMode.Row))
                .DataSource(dataSource =>
                {
                    // Same client-side data source as the locked grid: one read, then pages of 10
                    // handled in the browser.
                    dataSource                            
                            .Custom()
                            .Type("aspnetmvc-ajax")
                            .PageSize(10)
                            .Batch(true)
                            .ServerPaging(false)
                            .ServerSorting(false)
                            .ServerFiltering(false)
                            .Transport(transport =>
                            {
                                // Reads the offers for this bidding and product from
                                // ReadGridOffer.
                                transport.Read(read => read.Action("ReadGridOffer", "ContractSystem", new { BiddingID = Model.BiddingID, ProductID = Model.ProductID }));
                            })
                            .Schema(schema =>
                            {
                                // Same read-only field settings as the locked grid.
                                schema.Model(model =>
                                {
                                    // Quantity stays read-only in this branch too.
                                    model.Field(p => p.Quantity).Editable(false);
                                    model.Field(p => p.ProductSupplierProduct.Price).Editable(false);
                                    model.Field(p => p.BiddingSupplier.Supplier.SupplierName).Editable(false);
                                    model.Field(p => p.AwardedOption.AwardedOptionIcon).Editable(false);
                                    // Rows are keyed by the offer id here as well.
                                    model.Id(p => p.BiddingOfferSupplierID);
                                    model.Field(p => p.BiddingProduct.Product.ProductName).Editable(false);
                                    model.Field(p => p.BiddingProduct.Product.ProductSKU).Editable(false);
                                });
                                // The response is read from the same Data, Total and Errors
                                // properties.
                                schema.Data("Data")
                                .Total("Total")
                                .Errors("Errors");                            
                            });
                }));
            
            #line default
            #line hidden
#line 201 "D:\Source\Sinapsis\Galsavel.Sinapsis.UI\Galsavel.Sinapsis.WebAdmin\Views\ContractSystem\GridOffer.cshtml"
               
    }
else
    Write(await Component.InvokeAsync("UIMessageNoVisible"));

            
            #line default
            #line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// The view engine sets each RazorInject property from dependency injection before
        /// ExecuteAsync runs.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Used above through Url.Content to build the img sources in the icon columns.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Renders the "UIMessageNoVisible" component when the grid is not visible.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        /// <summary>
        /// JSON helper injected into the page.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Typed HTML helper used for TextBoxFor and as the entry point for Html.Kendo().
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.BiddingOfferSupplierViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
