/*
 * Renders a contract grid for a `JoinContractViewModel`, in one of two modes picked by
 * `Model.IsJoin`. In join mode it writes hidden `ContractID`, `BiddingID` and `IsJoin` fields and
 * a Kendo grid that loads rows from `ReadContractsByBidding`. Otherwise it writes hidden
 * `ContractID` and `Domain.JoinContractID` fields and a grid that loads from
 * `ReadContractsJoined`. Both modes render only when the membership entry named `GridJoin` is
 * visible, and otherwise show the `UIMessageNoVisible` view component. The page itself and each
 * data column are shown or hidden from `Model.MemberShip.Data` entries looked up by name.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using WebSite.Models.Extender;
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_ContractSystem_GridJoinContract_cshtml), @"mvc.1.0.view", @"/Views/ContractSystem/GridJoinContract.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using WebSite.Models.Extender;
    using System.ComponentModel.DataAnnotations;
    using Kendo.Mvc.UI;
    /// <summary>
    /// Razor page typed to `JoinContractViewModel`. Its `Model`, `Html` and `Component` members
    /// drive all of the output below.
    /// </summary>
    public class _Views_ContractSystem_GridJoinContract_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.JoinContractViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page in order: three line breaks, then exactly one of four outputs. Those are
        /// the join grid, the joined-contracts grid, or the no-visible message in either mode. Each
        /// write is wrapped in a `BeginContext`/`EndContext` pair carrying a position and length,
        /// and the pairs must stay balanced.
        /// </summary>
        public async override System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(62, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(118, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(174, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            // Chooses the mode. `true` lists contracts for a bidding that can be joined; `false`
            // lists contracts already joined to `Model.ContractID`.
            if (Model.IsJoin)
            {
                // Takes the first membership entry named `GridJoin` and reads its visibility flag.
                // `FirstOrDefault` yields null when no name matches, so this line requires such an
                // entry to be present. Every column lookup below has the same requirement.
                if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridJoin")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(346, 33, false);
                        // Emits a hidden input bound to `ContractID`, so the id is present in the
                        // page next to the grid. The next two lines do the same for `BiddingID`
                        // and `IsJoin`.
                        Write(Html.HiddenFor(m => m.ContractID));
                    EndContext();
                    BeginContext(390, 32, false);
                        Write(Html.HiddenFor(m => m.BiddingID));
                    EndContext();
                    BeginContext(433, 29, false);
                        Write(Html.HiddenFor(m => m.IsJoin));
                    EndContext();
                    BeginContext(474, 5989, false);
                        // Builds the grid over `JoinContract<Guid>` rows. Its name `GridJoin` is
                        // the client-side id that scripts on the page can look up.
                        Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Contract.JoinContract<Guid>>()
                        .Name("GridJoin")
                        .Columns(columns =>
                        {
                            // Checkbox column rendered by a Kendo client template. Each box gets
                            // the id `eachCheckbox-` followed by the row's
                            // `Contract_Join.ContractID`, for example `eachCheckbox-<guid>`. Each
                            // change calls the page script `saveCheckedItem` with the box itself.
                            // The column is bound to `JoinContractID` but shows only the checkbox,
                            // and it cannot be filtered.
                            columns.Bound(p => p.JoinContractID).ClientTemplate("<input type='checkbox' id='eachCheckbox-#= Contract_Join.ContractID #' onchange='saveCheckedItem(this);' class='chkbx'/>").Title("Select").Editable("ReturnFalse").Width(80).Filterable(false).HtmlAttributes(new { style = "text-align: center" });
                            // Hidden column keeping `Contract_Join.ContractID` in the grid's
                            // column set.
                            columns.Bound(p => p.Contract_Join.ContractID).Filterable(false).Hidden(true);
                            // Code column, shown only when the `ContractCode` membership entry is
                            // visible. Its filter row cell matches with `contains`, hides the
                            // operator picker and suggests values by containment. The name and
                            // bidding-name columns below follow the same pattern with their own
                            // entries.
                            columns.Bound(p => p.Contract_Join.ContractCode).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractCode")).FirstOrDefault().DomainObjectRoleVisible).Title("Código").Width(100).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains)));
                            columns.Bound(p => p.Contract_Join.ContractName).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractName")).FirstOrDefault().DomainObjectRoleVisible).Title("Nombre").Width(280).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains)));
                            // End-date column, shown when the `ContractEndDate` entry is visible.
                            // Dates are formatted day/month/year, so 5 March 2024 displays as
                            // 05/03/2024. This column sets no filter options of its own.
                            columns.Bound(p => p.Contract_Join.ContractEndDate).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractEndDate")).FirstOrDefault().DomainObjectRoleVisible).Width(250).Title("Fecha de Finalización").Format("{0:dd/MM/yyyy}");
                            columns.Bound(p => p.Contract_Join.Bidding.BiddingName).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingName")).FirstOrDefault().DomainObjectRoleVisible).Title("Oferta").Width(280).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains)));
                        })
                        .HtmlAttributes(new { @class = "grid-scroll" })
                        .Reorderable(reorder => reorder.Columns(true))
                        .Sortable()
                        .Pageable()
                        .Events(events => events.DataBound("onDataBoundGridJoin"))
                        .PersistSelection()
                        .Scrollable()
                        .Resizable(resize => resize.Columns(true))
                        .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                        .DataSource(dataSource => dataSource
                        .Custom()
                        .Type("aspnetmvc-ajax")
                        .PageSize(10)
                        .ServerPaging(false)
                        .ServerSorting(false)
                        .ServerFiltering(false)
                        .Transport(transport =>
                        {
                            // Because server paging, sorting and filtering are all off, one read
                            // fetches the whole list. The grid then pages it 10 rows at a time,
                            // and sorts and filters it, in the browser.
                            transport.Read(read =>
                            {
                                // Calls `ContractSystem.ReadContractsByBidding` with the model's
                                // `ContractID` and `BiddingID` as route values.
                                read.Action("ReadContractsByBidding", "ContractSystem", new
                                {
                                    ContractID = Model.ContractID,
                                    BiddingID = Model.BiddingID
                                });
                            });
                        })
                        .Schema(schema =>
                        {
                            // The `aspnetmvc-ajax` response is expected to carry the rows in
                            // `Data`, the count in `Total` and any failures in `Errors`.
                            schema
                                .Model(model =>
                                {
                                    // Row identity is the joined contract's `ContractID`.
                                    // `PersistSelection` uses this id to keep checked rows across
                                    // pages. It is the same value the checkbox id carries.
                                    model.Id(p => p.Contract_Join.ContractID);
                                })
                                .Data("Data")
                                .Total("Total")
                                .Errors("Errors");
                        })
                        ));
                    EndContext();
                }
                else
                {
                    BeginContext(6493, 49, false);
                       // The no-visible message replaces the grid and its hidden fields. It is
                       // rendered by the `UIMessageNoVisible` view component, which gets no
                       // arguments.
                       Write(await Component.InvokeAsync("UIMessageNoVisible"));
                    EndContext();
                }
            }
            else
            {
                // Same `GridJoin` visibility gate as in join mode, and it has the same need for a
                // matching entry.
                if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridJoin")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(6704, 33, false);
                        Write(Html.HiddenFor(m => m.ContractID));
                    EndContext();
                    BeginContext(6744, 44, false);
                        // In this mode the second hidden field carries `Domain.JoinContractID`
                        // instead of `BiddingID`, and no `IsJoin` field is written.
                        Write(Html.HiddenFor(m => m.Domain.JoinContractID));
                    EndContext();
                    BeginContext(6796, 5811, false);
                        // Same grid name, columns and options as join mode. It differs only in the
                        // hidden column, the read action and the row id.
                        Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Contract.JoinContract<Guid>>()
                        .Name("GridJoin")
                        .Columns(columns =>
                        {
                            // The checkbox id is still built from `Contract_Join.ContractID`,
                            // while rows here are identified by `JoinContractID`.
                            columns.Bound(p => p.JoinContractID).ClientTemplate("<input type='checkbox' id='eachCheckbox-#= Contract_Join.ContractID #' onchange='saveCheckedItem(this);' class='chkbx'/>").Title("Select").Editable("ReturnFalse").Width(80).Filterable(false).HtmlAttributes(new { style = "text-align: center" });
                            // Hidden column bound to `JoinContractID`; join mode binds this
                            // position to the contract id.
                            columns.Bound(p => p.JoinContractID).Filterable(false).Hidden(true);
                            columns.Bound(p => p.Contract_Join.ContractCode).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractCode")).FirstOrDefault().DomainObjectRoleVisible).Title("Código").Width(100).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains)));
                            columns.Bound(p => p.Contract_Join.ContractName).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractName")).FirstOrDefault().DomainObjectRoleVisible).Title("Nombre").Width(280).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains)));
                            columns.Bound(p => p.Contract_Join.ContractEndDate).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractEndDate")).FirstOrDefault().DomainObjectRoleVisible).Width(250).Title("Fecha de Finalización").Format("{0:dd/MM/yyyy}");
                            columns.Bound(p => p.Contract_Join.Bidding.BiddingName).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingName")).FirstOrDefault().DomainObjectRoleVisible).Title("Oferta").Width(280).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains)));

                        })
                        .HtmlAttributes(new { @class = "grid-scroll" })
                        .Reorderable(reorder => reorder.Columns(true))
                        .Events(events => events.DataBound("onDataBoundGridJoin"))
                        .Sortable()
                        .Pageable()
                        .PersistSelection()
                        .Scrollable()
                        .Resizable(resize => resize.Columns(true))
                        .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                        .DataSource(dataSource => dataSource
                        .Custom()
                        .Type("aspnetmvc-ajax")
                        .PageSize(10)
                        .ServerPaging(false)
                        .ServerSorting(false)
                        .ServerFiltering(false)
                        .Transport(transport =>
                        {
                            transport.Read(read =>
                            {
                                // Reads from `ContractSystem.ReadContractsJoined`, passing only
                                // `ContractID`.
                                read.Action("ReadContractsJoined", "ContractSystem", new
                                {
                                    ContractID = Model.ContractID
                                });
                            });
                        })
                        .Schema(schema =>
                        {
                            // Same response layout as join mode: `Data`, `Total` and `Errors`.
                            schema
                                .Model(model =>
                                {
                                    // Here row identity, and with it persisted selection, is keyed
                                    // by `JoinContractID`.
                                    model.Id(p => p.JoinContractID);
                                })
                                .Data("Data")
                                .Total("Total")
                                .Errors("Errors");
                        })
                        ));
                    EndContext();
                }
                else
                {
                    BeginContext(12625, 49, false);
                       // Same replacement message as in join mode, shown when `GridJoin` is not
                       // visible.
                       Write(await Component.InvokeAsync("UIMessageNoVisible"));
                    EndContext();
                }
            }
        }
        #pragma warning restore 1998
        /// <summary>
        /// Framework-injected services, filled in when the page is activated.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        /// <summary>
        /// Injected view component helper, which renders `UIMessageNoVisible` in both modes.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Injected HTML helper typed to the view model. It supplies `HiddenFor` and the Kendo grid
        /// builder used above.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.JoinContractViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
