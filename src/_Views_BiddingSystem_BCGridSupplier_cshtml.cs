/*
 * Renders the supplier section of a bidding page from a BiddingViewModel. It first writes a hidden
 * BiddingID field. If the membership entry for "gridsupplierBC" is marked visible, it then emits a
 * Kendo grid of the bidding's suppliers, loaded from BiddingSystem controller actions. Otherwise
 * it renders the "UIMessageNoVisible" view component. Inside the grid, the supplier name column
 * and the delete command are each shown or hidden through the same lookup of MemberShip.Data by
 * DomainObjectName.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_BCGridSupplier_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/BCGridSupplier.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Security.Claims;
    using System.Security.Principal;
    using System.Threading.Tasks;
    using System.Text.Encodings.Web;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Diagnostics;
    using Microsoft.CSharp.RuntimeBinder;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Http.Features;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Abstractions;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Routing;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Kendo.Mvc.UI.TagHelpers;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using Indigo.Sinapsis.Core.Helpers;
    using Indigo.Sinapsis.Core.Domain.Bidding;
    using Indigo.Sinapsis.ComponentModel;
    using WebSite;
/// <summary>
/// The view is typed to BiddingViewModel and reads Model.BiddingID, Model.Domain and
/// Model.MemberShip.Data.
/// </summary>
public class _Views_BiddingSystem_BCGridSupplier_cshtml: RazorPage<WebSite.Models.Extender.BiddingViewModel>
{
        #line hidden
        /// <summary>
        /// These properties are filled by the Razor runtime through RazorInject before ExecuteAsync
        /// runs. Html is typed to the view model so HiddenFor can take model lambdas.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(61, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(112, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(168, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(171, 32, false);
            // Emits a hidden input named BiddingID carrying the current bidding's id into the
            // page.
            Write(Html.HiddenFor(m => m.BiddingID));
            EndContext();
            BeginContext(203, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            // MemberShip.Data must hold an entry named "gridsupplierBC": FirstOrDefault returns
            // null otherwise, and reading DomainObjectRoleVisible on null throws. The same rule
            // holds for the "SupplierName" and "Command" lookups below.
            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridsupplierBC")).FirstOrDefault().DomainObjectRoleVisible)
            {
                BeginContext(353, 3792, false);
                // Each grid row is a BiddingSupplier<Guid>. The name "gridsupplierBC" becomes the
                // grid element's id on the page.
                Write(Html.Kendo().Grid<BiddingSupplier<Guid>>()
                            .Name("gridsupplierBC")
                            .Columns(columns =>
                            {
                        
                                // The two id columns are bound but hidden, so each row keeps its
                                // BiddingSupplierID and SupplierID without showing them.
                                columns.Bound(p => p.BiddingSupplierID).Filterable(false).Hidden(true);
                                columns.Bound(p => p.Supplier.SupplierID).Filterable(false).Hidden(true);
                                // The supplier name column's visibility comes from the
                                // "SupplierName" membership entry. Its filter cell uses "contains"
                                // matching with the operator picker hidden.
                                columns.Bound(p => p.Supplier.SupplierName).Title("Proveedor").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierName")).FirstOrDefault().DomainObjectRoleVisible)
                                .Filterable(ftb =>
                                {
                                    ftb.Cell(cell =>
                                    {
                                        cell.Operator("contains")
                                            .ShowOperators(false)
                                            .SuggestionOperator(FilterType.Contains);
                                    });
                                });
                                // The client template runs in the browser per row and prints
                                // "Activo" when Supplier.IsActive is true, "Inactivo" otherwise.
                                // Filtering is off for this column.
                                columns.Bound(p => p.Supplier.IsActive).Title("Estado")
                                    .Width(150)
                                    .HtmlAttributes(new { style = "text-align: center" })
                                    .ClientTemplate("# if (Supplier.IsActive) { # Activo # } else { # Inactivo # } # ")
                                    .Filterable(false);
                                // Adds a trash-icon button per row whose click calls a client-side
                                // JavaScript function named Delete. The whole command column is
                                // shown or hidden by the "Command" membership entry.
                                columns.Command(command =>
                                {
                                    command.Custom("Eliminar")
                                        .Text(" ")
                                        .Click("Delete")
                                        .IconClass("fa fa-trash-o")
                                        .HtmlAttributes(new { title = "Retirar Invitación" });
                                }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible)
                                .HtmlAttributes(new { style = "text-align: center;" });
                
                            })
                            .HtmlAttributes(new { @class = "grid-scroll" })
                            .Reorderable(reorder => reorder.Columns(true))
                            .Sortable()
                            .Pageable()
                            .Resizable(resize => resize.Columns(true))
                            .Filterable(ftb => ftb.Mode(GridFilterMode.Menu))
                            .DataSource(dataSource => dataSource
                                .Custom()
                                .Type("aspnetmvc-ajax")
                                .Sort(sort =>
                                {
                                    // Rows start sorted by supplier name ascending. With
                                    // ServerSorting on, this sort is sent to the server rather
                                    // than applied in the browser.
                                    sort.Add("Supplier.SupplierName").Ascending();
                                })
                                .PageSize(10)
                                .ServerPaging(true)
                                .ServerSorting(true)
                                .ServerFiltering(true)
                                .Transport(transport =>
                                {
                                    // The "aspnetmvc-ajax" type sends the page, sort and filter
                                    // state to ReadSupplierBC along with the biddingID and
                                    // isPrivate route values. With PageSize 10, asking for page 3
                                    // requests rows 21 to 30.
                                    transport.Read(read => { read.Action("ReadSupplierBC", "BiddingSystem",new { biddingID = Model.BiddingID, isPrivate = Model.Domain.BiddingIsPrivate }); });
                                    // Destroy goes to DeleteSupplierBC. Its id route value is the
                                    // bidding id, not the row's id.
                                    transport.Destroy(update => { update.Action("DeleteSupplierBC", "BiddingSystem", new { id = Model.BiddingID }); });
                                })
                                .Schema(schema => schema.Model(model => {
                                    // BiddingSupplierID is the row key the data source uses to
                                    // identify which row a destroy applies to. The response must
                                    // carry the rows in Data, the total count in Total and any
                                    // errors in Errors.
                                    model.Id(p => p.BiddingSupplierID);
                                }).Data("Data").Total("Total").Errors("Errors"))
                            )
                );
                EndContext();
            }
            else
            {
                BeginContext(4163, 49, false);
                // Renders the "UIMessageNoVisible" view component in place of the grid when the
                // "gridsupplierBC" entry is not visible.
                Write(await Component.InvokeAsync("UIMessageNoVisible"));
                EndContext();
            }
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
