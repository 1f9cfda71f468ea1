/*
 * Renders the offers that suppliers made for one bidding product as a Kendo grid, or a not-visible
 * message when the user's membership hides that grid. Hidden text boxes first keep the model's
 * BiddingID and ProductID in the page. Then the "GridOffer" membership entry decides between the
 * grid and the "UIMessageNoVisible" view component. A second test picks the grid form: a read-only
 * grid when the bidding is locked for concurrence or its status can't be edited, and otherwise an
 * in-cell editable grid with save and cancel buttons. Both grids load rows from ReadGridOffer and
 * post changes to UpdateProductQuality on the BiddingSystem controller, and each column is shown
 * or hidden by its own membership entry.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_GridOffer_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/GridOffer.cshtml")]
namespace AspNetCore
{
    using System.Linq;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Kendo.Mvc.UI;

    #line 3 "C:/Indigo.Platform.Work/.Sinapsis/WebSite/Areas/BiddingSystem/Views/BiddingSystem/GridOffer.cshtml"
    /// <summary>
    /// The page is typed on BiddingOfferSupplierViewModel, so Model gives the ids, the lock and
    /// edit flags and the MemberShip entries that drive every visibility choice below.
    /// </summary>
    public class _Views_BiddingSystem_GridOffer_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingOfferSupplierViewModel>
    {
        /// <summary>
        /// Writes the page in source order: hidden inputs, then one of three outputs chosen by two
        /// nested tests. Membership entries are matched by exact name, and each lookup reads
        /// DomainObjectRoleVisible on the first match, so every name used here is expected to have
        /// an entry.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Each BeginContext/EndContext pair brackets one write with its position and length in
            // the .cshtml source and a flag telling whether it is literal text.
            BeginContext(61, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(125, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(181, 51, true);
            WriteLiteral("\r\n<div class=\"col-md-4\" style=\"display:none\">\r\n    ");
            EndContext();
            BeginContext(233, 74, false);
            // The text box sits inside a div styled display:none, so BiddingID goes into the page
            // as a form field without being shown; ProductID below is written the same way.
            Write(Html.TextBoxFor(m => m.BiddingID, new { @class = "form-control m-input" }));
            EndContext();
            BeginContext(307, 6, true);
            WriteLiteral("\r\n    ");
            EndContext();
            BeginContext(314, 74, false);
            Write(Html.TextBoxFor(m => m.ProductID, new { @class = "form-control m-input" }));
            EndContext();
            BeginContext(388, 12, true);
            WriteLiteral("\r\n</div>\r\n\r\n");
            EndContext();
#line 11 "C:/Indigo.Platform.Work/.Sinapsis/WebSite/Areas/BiddingSystem/Views/BiddingSystem/GridOffer.cshtml"
             // Gates the whole grid: when the "GridOffer" entry isn't visible, neither grid is
             // built and only the UIMessageNoVisible component is written.
             if (Model.MemberShip.Data.Where(i=>i.DomainObject.DomainObjectName.Equals("GridOffer")).FirstOrDefault().DomainObjectRoleVisible)
            {

                // Chooses the read-only grid when either LockConcurrence is true or
                // EnableToEditBiddingStatus is false. For example, an unlocked bidding whose
                // status can't be edited still gets the read-only grid; only unlocked and editable
                // gets the editable one.
                if (Model.LockConcurrence || !Model.EnableToEditBiddingStatus)
                {

#line default
#line hidden
            BeginContext(625, 4987, false);
#line 13 "C:/Indigo.Platform.Work/.Sinapsis/WebSite/Areas/BiddingSystem/Views/BiddingSystem/GridOffer.cshtml"
               // The read-only grid keeps the same "GridOffer" name as the editable one, so
               // anything that refers to the grid by name finds it whichever branch ran. It sets
               // no Editable mode and no save toolbar.
               Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Bidding.BiddingOfferSupplier<System.Guid>>()
                                 .Name("GridOffer")
                                 .Columns(columns =>
                                 {
                                     // Hidden bound columns still carry their values in each row's
                                     // data, so the offer id, the awarded flag and the ids further
                                     // down travel with the row without being shown.
                                     columns.Bound(p => p.BiddingOfferSupplierID).Filterable(false).Hidden(true);


                                     columns.Bound(p => p.BiddingProduct.Awarded).Filterable(false).Hidden(true);

                                     // The client template puts the row's
                                     // AwardedOption.AwardedOptionIcon value into the img src when
                                     // the browser draws the cell. Url.Content only rewrites paths
                                     // that start with "~", so the "#= ... #" placeholder passes
                                     // through unchanged for the grid's template engine.
                                     columns.Bound(o => o.AwardedOption.AwardedOptionIcon).Width(100).
                                     Visible(Model.MemberShip.Data.Where(i=>i.DomainObject.DomainObjectName.Equals("AwardedOptionIcon")).FirstOrDefault().DomainObjectRoleVisible).
                                     Filterable(false).ClientTemplate("<img src='" + Url.Content("#= AwardedOption.AwardedOptionIcon #") + "' />").Title("Adjudicado");




                                     // The row filter cell for supplier name matches on "contains"
                                     // and hides the operator picker, so typing part of a name
                                     // filters the rows. The price, quantity and brand columns use
                                     // the same filter setup.
                                     columns.Bound(o => o.BiddingSupplier.Supplier.SupplierName).Width(300).
                                     Title("Proveedor").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierName")).FirstOrDefault().DomainObjectRoleVisible).
                                     Filterable(ftb => ftb.Cell(cell =>
                                     {
                                         cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                     }));




                                     // Format "{0:c2}" shows the price as currency with two
                                     // decimals in the current culture's currency form, for
                                     // example 1234.5 as 1,234.50 with the currency symbol.
                                     columns.Bound(o => o.ProductSupplierProduct.Price).Title("Precio")
                                     .Width(156).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Price")).FirstOrDefault().DomainObjectRoleVisible).
                                     Format("{0:c2}").
                                     Filterable(ftb => ftb.Cell(cell =>
                                     {
                                         cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                     }));

                                     // This column is bound to MinimumQuantity but its visibility
                                     // comes from the membership entry named "Quantity".
                                     columns.Bound(o => o.MinimumQuantity).Title("Cantidad Minima")
                                     .Width(150).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Quantity")).FirstOrDefault().DomainObjectRoleVisible).
                                     Filterable(ftb => ftb.Cell(cell =>
                                     {
                                         cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                     }));




                                     columns.Bound(p => p.ProductSupplierProduct.ProductSupplierProductID).Filterable(false).Hidden(true);
                                     columns.Bound(p => p.BiddingProduct.Bidding.BiddingID).Filterable(false).Hidden(true);

                                     // The brand column's visibility reads the "SupplierName"
                                     // entry, so it shows and hides together with the supplier
                                     // column.
                                     columns.Bound(o => o.BiddingProduct.ManufacturerName).Title("Marca").Width(200).
                                     Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierName")).FirstOrDefault().DomainObjectRoleVisible).
                                     Filterable(ftb => ftb.Cell(cell =>
                                     {
                                         cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                     }));
                                     // Comment has no Visible call, so it is always shown, and
                                     // with no per-column filter setting it falls under the
                                     // grid-wide row filter mode.
                                     columns.Bound(o => o.Comment).Title("Comentario").Width(150);
                                     // Quality is shown as its ProductQualityIcon image and uses
                                     // the "ProductQuality" editor template. The schema below
                                     // doesn't mark this field read-only, unlike the other visible
                                     // bound columns.
                                     columns.Bound(e => e.ProductSupplierProduct.ProductQuality).EditorTemplateName("ProductQuality").Title("Calidad").
                                     Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductQuality")).FirstOrDefault().DomainObjectRoleVisible).
                                     Filterable(false).
                             ClientTemplate("<img src='" + Url.Content("#= ProductSupplierProduct.ProductQuality.ProductQualityIcon #") + "' />").Width(200);


                                     // Adds a custom command button with no text, a tooltip and an
                                     // icon class; clicking it calls the client-side function
                                     // habpro for that row. Its visibility comes from the
                                     // "Command" membership entry.
                                     columns.Command(command => command.Custom("HabilitarProducto").Text(" ").HtmlAttributes(new { @title = "Habilitar Producto" }).Click("habpro").IconClass("flaticon-stopwatch"))
                                       .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).
                                       HtmlAttributes(new { style = "text-align: center;" }).Width(100);

                                 })
                                 .HtmlAttributes(new { @class = "grid-scroll" })

                                 .Reorderable(reorder => reorder.Columns(true))
                                 .Scrollable()
                                 .Sortable()
                                 .Pageable()
                                 .Resizable(resize => resize.Columns(true))
                                 .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                                  .DataSource(dataSource => dataSource
                                     .Custom()
                                    .Events(events => events.Error("error_handler"))
                                    .Type("aspnetmvc-ajax")
                                    .PageSize(10)

                                     .Batch(true)
                                    .ServerPaging(false)
                                    .ServerSorting(false)
                                    .ServerFiltering(false).Transport(transport =>
                                    {
                                        // Reads pass the model's BiddingID and ProductID as route
                                        // values, so the rows are limited to this bidding and
                                        // product. With server paging, sorting and filtering off,
                                        // all rows come in one read and are paged 10 at a time,
                                        // sorted and filtered in the browser. Batch mode groups
                                        // pending changes into one UpdateProductQuality call. The
                                        // response is read from its Data, Total and Errors
                                        // members, and errors go to the client function
                                        // error_handler.
                                        transport.Read(read => read.Action("ReadGridOffer", "BiddingSystem", new { BiddingID = Model.BiddingID,ProductID=Model.ProductID}))
                                        .Update("UpdateProductQuality", "BiddingSystem");

                                    })
                               .Schema(schema => schema.Model(model =>
                               {



                                   // Fields marked Editable(false) can't be changed in the grid
                                   // even where an edit mode is on. Here that covers quantity,
                                   // price, supplier, awarded icon, product name and SKU, comment
                                   // and brand.
                                   model.Field(o => o.MinimumQuantity).Editable(false);
                                   model.Field(p => p.ProductSupplierProduct.Price).Editable(false);

                                   model.Field(p => p.BiddingSupplier.Supplier.SupplierName).Editable(false);
                                   model.Field(o => o.AwardedOption.AwardedOptionIcon).Editable(false);
                                   // BiddingOfferSupplierID is the row id, which the data source
                                   // uses to tell rows apart and to match changed rows when it
                                   // sends updates.
                                   model.Id(p => p.BiddingOfferSupplierID);
                                   model.Field(p => p.BiddingProduct.Product.ProductName).Editable(false);
                                   model.Field(p => p.BiddingProduct.Product.ProductSKU).Editable(false);
                                   model.Field(o => o.Comment).Editable(false);

                                   model.Field(p => p.BiddingProduct.ManufacturerName).Editable(false);

                               }).Data("Data").Total("Total").Errors("Errors"))));

#line default
#line hidden
            // Closes the write context of the read-only grid before the else branch starts.
            EndContext();
#line 137 "C:/Indigo.Platform.Work/.Sinapsis/WebSite/Areas/BiddingSystem/Views/BiddingSystem/GridOffer.cshtml"
                }
                else
                {

#line default
#line hidden
            // Opens the write context of the editable grid, which is written only when the bidding
            // isn't locked for concurrence and its status can be edited.
            BeginContext(5649, 4611, false);
#line 139 "C:/Indigo.Platform.Work/.Sinapsis/WebSite/Areas/BiddingSystem/Views/BiddingSystem/GridOffer.cshtml"
               // The editable grid has the same columns, data source and schema as the read-only
               // one, with narrower icon, supplier and brand columns and no grid-scroll class. It
               // adds in-cell editing and a toolbar whose "Guardar Cambios" sends the batched
               // changes and whose "Cancelar Cambios" drops them.
               Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Bidding.BiddingOfferSupplier<System.Guid>>()
                                                    .Name("GridOffer")
                                                    .Columns(columns =>
                                                    {
                                                        // As in the read-only grid, the hidden id columns
                                                        // keep the offer, product-supplier-product and
                                                        // bidding ids in each row's data.
                                                        columns.Bound(p => p.BiddingOfferSupplierID).Filterable(false).Hidden(true);


                                                        columns.Bound(p => p.BiddingProduct.Awarded).Filterable(false).Hidden(true);

                                                        // The awarded icon column here is 80 wide instead of
                                                        // 100 and keeps the same "AwardedOptionIcon"
                                                        // visibility entry and image template.
                                                        columns.Bound(o => o.AwardedOption.AwardedOptionIcon).Width(80).
                                                        Visible(Model.MemberShip.Data.Where(i=>i.DomainObject.DomainObjectName.Equals("AwardedOptionIcon")).FirstOrDefault().DomainObjectRoleVisible).
                                                        Filterable(false).ClientTemplate("<img src='" + Url.Content("#= AwardedOption.AwardedOptionIcon #") + "' />").Title("Adjudicado");



                                                        // The supplier name column is 250 wide in this grid,
                                                        // with the same "contains" row filter and
                                                        // "SupplierName" visibility entry.
                                                        columns.Bound(o => o.BiddingSupplier.Supplier.SupplierName).Width(250).
                                                        Title("Proveedor").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierName")).FirstOrDefault().DomainObjectRoleVisible).
                                                        Filterable(ftb => ftb.Cell(cell =>
                                                        {
                                                            cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                                        }));

                                                        columns.Bound(o => o.ProductSupplierProduct.Price).Title("Precio")
                                                        .Width(156).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Price")).FirstOrDefault().DomainObjectRoleVisible).
                                                        Format("{0:c2}").
                                                        Filterable(ftb => ftb.Cell(cell =>
                                                        {
                                                            cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                                        }));

                                                        // As above, the minimum-quantity column reads the
                                                        // "Quantity" membership entry.
                                                        columns.Bound(o => o.MinimumQuantity).Title("Cantidad Minima")
                                                        .Width(150).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Quantity")).FirstOrDefault().DomainObjectRoleVisible).
                                                        Filterable(ftb => ftb.Cell(cell =>
                                                        {
                                                            cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                                        }));


                                                        columns.Bound(p => p.ProductSupplierProduct.ProductSupplierProductID).Filterable(false).Hidden(true);
                                                        columns.Bound(p => p.BiddingProduct.Bidding.BiddingID).Filterable(false).Hidden(true);

                                                        // The brand column is 130 wide here and is again
                                                        // tied to the "SupplierName" entry.
                                                        columns.Bound(o => o.BiddingProduct.ManufacturerName).Title("Marca").Width(130).
                                                        Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierName")).FirstOrDefault().DomainObjectRoleVisible).
                                                        Filterable(ftb => ftb.Cell(cell =>
                                                        {
                                                            cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                                        }));
                                                        columns.Bound(o => o.Comment).Title("Comentario").Width(150);



                                                        // With InCell editing, a click on this cell opens
                                                        // the "ProductQuality" editor template. The edit is
                                                        // held in the batch until Save sends it to
                                                        // UpdateProductQuality.
                                                        columns.Bound(e => e.ProductSupplierProduct.ProductQuality).EditorTemplateName("ProductQuality").Title("Calidad").
                                                        Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductQuality")).FirstOrDefault().DomainObjectRoleVisible).
                                                        Filterable(false).
                                                ClientTemplate("<img src='" + Url.Content("#= ProductSupplierProduct.ProductQuality.ProductQualityIcon #") + "' />").Width(200);


                                                        // Same habpro command button and "Command"
                                                        // visibility entry as in the read-only grid.
                                                        columns.Command(command => command.Custom("HabilitarProducto").Text(" ").HtmlAttributes(new { @title = "Habilitar Producto" }).Click("habpro").IconClass("flaticon-stopwatch"))
                                                          .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).
                                                          HtmlAttributes(new { style = "text-align: center;" }).Width(100);
                                                    })
                                                   .ToolBar(toolbar => toolbar.Save().SaveText("Guardar Cambios").CancelText("Cancelar Cambios"))
                                                    .Reorderable(reorder => reorder.Columns(true))
                                                    .Scrollable()
                                                    .Sortable()
                                                    .Pageable()
                                                    .Editable(editable => editable.Mode(GridEditMode.InCell))
                                                    .Resizable(resize => resize.Columns(true))
                                                    .Filterable(ftb => ftb.Mode(GridFilterMode.Row))

                                                    .DataSource(dataSource => dataSource
                                                         .Custom()
                                                        .Events(events => events.Error("error_handler"))
                                                        .Type("aspnetmvc-ajax")
                                                        .PageSize(10)
                                                        .Batch(true)
                                                        .ServerPaging(false)
                                                        .ServerSorting(false)
                                                        .ServerFiltering(false).Transport(transport =>
                                                        {
                                                            // The editable grid reads from the same action with
                                                            // the same BiddingID and ProductID values and posts
                                                            // its saves to UpdateProductQuality.
                                                            transport.Read(read => read.Action("ReadGridOffer", "BiddingSystem", new { BiddingID = Model.BiddingID, ProductID = Model.ProductID }))
                                                            .Update("UpdateProductQuality", "BiddingSystem");

                                                        })
                                                   .Schema(schema => schema.Model(model =>
                                                   {

                                                       // Keeps every shown field except quality read-only,
                                                       // so in-cell editing can change only the quality
                                                       // value among the visible columns.
                                                       model.Field(o => o.MinimumQuantity).Editable(false);
                                                       model.Field(p => p.ProductSupplierProduct.Price).Editable(false);

                                                       model.Field(p => p.BiddingSupplier.Supplier.SupplierName).Editable(false);
                                                       model.Field(o => o.AwardedOption.AwardedOptionIcon).Editable(false);
                                                       // The row id lets a batched save identify which
                                                       // offer rows changed.
                                                       model.Id(p => p.BiddingOfferSupplierID);
                                                       model.Field(p => p.BiddingProduct.Product.ProductName).Editable(false);
                                                       model.Field(p => p.BiddingProduct.Product.ProductSKU).Editable(false);
                                                       model.Field(o => o.Comment).Editable(false);

                                                       model.Field(p => p.BiddingProduct.ManufacturerName).Editable(false);



                                                   })
                                                   .Data("Data").Total("Total").Errors("Errors"))));

#line default
#line hidden
            // Closes the write context of the editable grid.
            EndContext();
#line 247 "C:/Indigo.Platform.Work/.Sinapsis/WebSite/Areas/BiddingSystem/Views/BiddingSystem/GridOffer.cshtml"
                }
            }
            else
            {

#line default
#line hidden
            // Opens the write context of the fallback output when the "GridOffer" entry isn't
            // visible.
            BeginContext(10289, 49, false);
#line 249 "C:/Indigo.Platform.Work/.Sinapsis/WebSite/Areas/BiddingSystem/Views/BiddingSystem/GridOffer.cshtml"
           // Awaits the UIMessageNoVisible view component and writes its output in place of either
           // grid.
           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            // Closes the write context of the view component output.
            EndContext();
#line 249 "C:/Indigo.Platform.Work/.Sinapsis/WebSite/Areas/BiddingSystem/Views/BiddingSystem/GridOffer.cshtml"
                                                               
            }

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// Injected by the page activator; the properties are set before ExecuteAsync runs, which
        /// is why the private setters are enough.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Url is the helper behind the Url.Content calls in the icon templates.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        /// <summary>
        /// Component is used to invoke the UIMessageNoVisible view component in the fallback
        /// branch.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed on the page model, which lets the TextBoxFor lambdas and the Kendo grid
        /// builder be checked against it.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.BiddingOfferSupplierViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
