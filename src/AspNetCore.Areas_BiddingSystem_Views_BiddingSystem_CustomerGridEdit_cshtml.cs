/*
 * Renders the customer list of one bidding for the BiddingViewModel it receives. It writes a
 * hidden BiddingID field, then chooses a Kendo grid layout by Model.StatusBidding. The grid is
 * shown only if the membership entry "gridbiddingcustomer" is visible; otherwise the
 * "UIMessageNoVisible" view component is rendered in its place. Both grid layouts load their rows
 * by AJAX from ReadCustomerEdit and remove rows through DeleteCustomerEdit on the BiddingSystem
 * controller. Both send the current BiddingID as gridID.
 */
using System;
using System.Text.Encodings.Web;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Claims;
using System.Security.Principal;
using System.Threading.Tasks;
using Kendo.Mvc.UI;
using Kendo.Mvc.UI.Fluent;
using Indigo.Sinapsis.Core.Domain.Membership;
using Indigo.Sinapsis.Core.Domain.Bidding;
using Indigo.Sinapsis.UI.Structures.WebFilters;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Mvc.Rendering;
using DevExpress.AspNetCore.Reporting.ReportDesigner;

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_CustomerGridEdit_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/CustomerGridEdit.cshtml")]
namespace AspNetCore
{
    #pragma warning disable 1591

    /// <summary>
    /// A Razor page typed to BiddingViewModel. Model, Html and Component must be set by the view
    /// engine before ExecuteAsync runs.
    /// </summary>
    public class _Views_BiddingSystem_CustomerGridEdit_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        #line hidden
        /// <summary>
        /// The RazorInject properties are filled in by the view activator when the page is created.
        /// They have private setters, so page code cannot swap them.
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
        public IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }

        #pragma warning disable 1998
        /// <summary>
        /// Writes the page output in source order. Each BeginContext/EndContext pair wraps the
        /// write that it encloses.
        /// </summary>
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
            // BeginContext takes a source position, a length and whether the content is literal
            // text. These values only tag the output span and do not change the HTML.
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
#line 5 "E:\Proyectos\WebSite-Evleza-Netcore\WebSite\Areas\BiddingSystem\Views\BiddingSystem\CustomerGridEdit.cshtml"
// Emits a hidden input that carries Model.BiddingID with the page. The grid below also sends this
// value as gridID.
Write(Html.HiddenFor(m => m.BiddingID));

#line default
#line hidden
            EndContext();
            BeginContext(203, 4, true);
            WriteLiteral("\r\n\r\n");
            EndContext();
#line 6 "E:\Proyectos\WebSite-Evleza-Netcore\WebSite\Areas\BiddingSystem\Views\BiddingSystem\CustomerGridEdit.cshtml"
      
        // When StatusBidding is true, the grid has a delete command column and resizable columns.
        // When it is false, the grid lists customers only.
        if (Model.StatusBidding)
        {
            // Visibility comes from the first membership entry named "gridbiddingcustomer".
            // FirstOrDefault yields null when there is no such entry. That entry must therefore
            // exist, or reading DomainObjectRoleVisible fails.
            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridbiddingcustomer")).FirstOrDefault().DomainObjectRoleVisible)
            {

#line default
#line hidden
            BeginContext(405, 3109, false);
#line 11 "E:\Proyectos\WebSite-Evleza-Netcore\WebSite\Areas\BiddingSystem\Views\BiddingSystem\CustomerGridEdit.cshtml"
           // "gridbiddingcustomer" becomes the grid's element id. Script on the page can find the
           // grid by that name.
           Write(Html.Kendo().Grid<BiddingCustomer<System.Guid>>()
            .Name("gridbiddingcustomer")
            .Columns(columns =>
            {
                // The key column is hidden and cannot be filtered. It is kept so each row carries
                // BiddingCustomerID, which the schema uses as the model id.
                columns.Bound(p => p.BiddingCustomerID).Filterable(false).Hidden();
                columns.Bound(p => p.Customer.CustomerID).Filterable(false).Hidden();
                // The Cliente column shows or hides per the "CustomerName" membership entry. Its
                // row filter is fixed to "contains" with the operator picker hidden. For example,
                // typing "ab" matches every customer name that contains "ab".
                columns.Bound(p => p.Customer.CustomerName).Title("Cliente").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CustomerName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); })).Width(700);
                // The custom "Eliminar" button has blank text and shows only a trash icon. Its
                // title attribute supplies the tooltip. A click calls the page's DeleteCustomer
                // script function rather than the grid's built-in destroy. The whole column
                // depends on the "Command" membership entry.
                columns.Command(command => { command.Custom("Eliminar").Text(" ").Click("DeleteCustomer").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" }); }).Width(570).HtmlAttributes(new { style = "text-align: center;" }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible);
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
                .Type("aspnetmvc-ajax")
                .Sort(sort => { sort.Add("Customer.CustomerName").Ascending(); })
                .PageSize(10)
                .ServerPaging(true)
                .ServerSorting(true)
                .ServerFiltering(true)
                .Transport(transport => {
                                            // With server paging, sorting and filtering, each page
                                            // change, sort or filter triggers a new read. Every
                                            // read sends gridID, so the server returns customers
                                            // of this bidding only. Ten rows per page, sorted by
                                            // customer name ascending, are asked for first.
                                            transport.Read(read => read.Action("ReadCustomerEdit", "BiddingSystem",new { gridID = Model.BiddingID}));
                                            // Destroy posts removed rows to DeleteCustomerEdit
                                            // with the same gridID. A removed row's id is taken
                                            // from BiddingCustomerID.
                                            transport.Destroy(update => update.Action("DeleteCustomerEdit", "BiddingSystem", new { gridID = Model.BiddingID }));
                                        })
                .Schema((schema) =>
                                    {
                                        // The server response must carry the rows in Data, the
                                        // full row count in Total and any messages in Errors.
                                        // Total drives the pager; for example, Total 23 with
                                        // PageSize 10 gives three pages.
                                        schema.Model(model =>
                                                             { model.Id(p => p.BiddingCustomerID); })
                                                            .Data("Data")
                                                            .Total("Total")
                                                            .Errors("Errors");
                                    })
            )
);

#line default
#line hidden
            // Ends the span of the editable grid.
            EndContext();
#line 48 "E:\Proyectos\WebSite-Evleza-Netcore\WebSite\Areas\BiddingSystem\Views\BiddingSystem\CustomerGridEdit.cshtml"

            }
            else
            {

#line default
#line hidden
            BeginContext(3550, 49, false);
#line 52 "E:\Proyectos\WebSite-Evleza-Netcore\WebSite\Areas\BiddingSystem\Views\BiddingSystem\CustomerGridEdit.cshtml"
           // Shown instead of the grid when the membership entry hides it. The user sees a message
           // and no customer data is requested.
           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 52 "E:\Proyectos\WebSite-Evleza-Netcore\WebSite\Areas\BiddingSystem\Views\BiddingSystem\CustomerGridEdit.cshtml"
                                                                  
            }
        }
        else
        {
            // Same visibility rule as the editable branch, read again from the
            // "gridbiddingcustomer" entry.
            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridbiddingcustomer")).FirstOrDefault().DomainObjectRoleVisible)
            {

#line default
#line hidden
            BeginContext(3791, 2381, false);
#line 56 "E:\Proyectos\WebSite-Evleza-Netcore\WebSite\Areas\BiddingSystem\Views\BiddingSystem\CustomerGridEdit.cshtml"
           // This layout has no command column, no hidden CustomerID column and no column widths.
           // Columns can be reordered but not resized.
           Write(Html.Kendo().Grid<BiddingCustomer<System.Guid>>()
            .Name("gridbiddingcustomer")
            .Columns(columns =>
            {
                columns.Bound(p => p.BiddingCustomerID).Filterable(false).Hidden();
                // Same visibility and "contains" filter as the Cliente column of the other layout.
                // No width is set, so the column takes the grid's available width.
                columns.Bound(p => p.Customer.CustomerName).Title("Cliente").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CustomerName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }));
            })
            .HtmlAttributes(new { @class = "grid-scroll" })
            .Scrollable()
            .Sortable()
            .Pageable()
            .Reorderable(reorder => reorder.Columns(true))
            .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
            .DataSource(dataSource => dataSource
                .Custom()
                .Type("aspnetmvc-ajax")
                .Sort(sort => { sort.Add("Customer.CustomerName").Ascending(); })
                .PageSize(10)
                .ServerPaging(true)
                .ServerSorting(true)
                .ServerFiltering(true)
                .Transport(transport => {
                                            transport.Read(read => read.Action("ReadCustomerEdit", "BiddingSystem", new { gridID = Model.BiddingID }));
                                            // A Destroy transport is still configured, although
                                            // this layout offers no button that removes rows.
                                            transport.Destroy(update => update.Action("DeleteCustomerEdit", "BiddingSystem", new { gridID = Model.BiddingID }));
                                        })
                .Schema((schema) =>
                                    {
                                        // The response schema matches the other layout, so both
                                        // layouts can be served by the same ReadCustomerEdit
                                        // action.
                                        schema.Model(model =>
                                                             { model.Id(p => p.BiddingCustomerID); })
                                                            .Data("Data")
                                                            .Total("Total")
                                                            .Errors("Errors");
                                    })
            )
);

#line default
#line hidden
            EndContext();
#line 84 "E:\Proyectos\WebSite-Evleza-Netcore\WebSite\Areas\BiddingSystem\Views\BiddingSystem\CustomerGridEdit.cshtml"

            }
            else
            {

#line default
#line hidden
            BeginContext(6208, 49, false);
#line 88 "E:\Proyectos\WebSite-Evleza-Netcore\WebSite\Areas\BiddingSystem\Views\BiddingSystem\CustomerGridEdit.cshtml"
           // Same fallback message as the editable branch, shown when the grid entry is not
           // visible.
           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 88 "E:\Proyectos\WebSite-Evleza-Netcore\WebSite\Areas\BiddingSystem\Views\BiddingSystem\CustomerGridEdit.cshtml"
                                                                  
            }
        }

#line default
#line hidden
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
