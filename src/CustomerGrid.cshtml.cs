/*
 * Renders the customer list of one bidding. It writes the bidding ID as a hidden field. It then
 * checks the membership entry named "gridbiddingcustomer": if that entry is visible, it renders a
 * Kendo grid that pages, sorts and filters customers on the server through the BiddingSystem
 * controller; otherwise it renders the "UIMessageNoVisible" view component. Other membership
 * entries, matched by name, decide whether the name column and the delete command are shown.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_CustomerGrid_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/CustomerGrid.cshtml")]
namespace AspNetCore
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;

    public class _Views_BiddingSystem_CustomerGrid_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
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
// Binds the model's BiddingID to a hidden input, so the bidding ID appears in the page.
Write(Html.HiddenFor(m => m.BiddingID));

            EndContext();
            BeginContext(203, 2, true);
            WriteLiteral("\r\n");
            EndContext();
 // Visibility comes from the first membership entry whose name equals "gridbiddingcustomer".
 // Equals compares case-sensitively, so "GridBiddingCustomer" would not match.
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridbiddingcustomer")).FirstOrDefault().DomainObjectRoleVisible)
{
            BeginContext(360, 3187, false);
Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Bidding.BiddingCustomer<System.Guid>>()
    .Name("gridbiddingcustomer")
    .Columns(columns =>
    {
        // The key columns stay in each row's data but are never displayed.
        columns.Bound(p => p.BiddingCustomerID).Filterable(false).Hidden();
        columns.Bound(p => p.Customer.CustomerID).Filterable(false).Hidden();        
        
        // The row filter matches names that contain the typed text, and the operator chooser is
        // hidden. For example, typing "ana" keeps both "Ana" and "Mariana".
        columns.Bound(p => p.Customer.CustomerName).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)))
                             .Title("Cliente").Width(898).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CustomerName")).FirstOrDefault().DomainObjectRoleVisible);
        
        // The delete command column is shown or hidden through the membership entry named
        // "Command".
        columns.Command(command => {
            // The button has blank text and shows only the trash icon, with "Eliminar" as its
            // tooltip. A click calls the client function DeleteCustomer.
            command.Custom("Eliminar").Text(" ").Click("DeleteCustomer").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" });
        }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new {style = "text-align: center;"}).Width(480);
    })
    .Events(events => events.DataBound("onDataBoundCustomerGrid"))
    .HtmlAttributes(new { @class = "grid-scroll" })
    .Scrollable()
    .Pageable()
    .Resizable(resize => resize.Columns(true))
    .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
    .DataSource(dataSource => dataSource
        .Custom()
        .Type("aspnetmvc-ajax")
        .Sort(sort => sort.Add("Customer.CustomerName").Ascending())
        .PageSize(10)
        .ServerPaging(true)
        .ServerSorting(true)
        .ServerFiltering(true)
        .Transport(transport => 
        {
            // Each read request carries the model's bidding ID as biddingID, so the server returns
            // only that bidding's customers, one page of 10 at a time, sorted by name.
            transport.Read(read => read.Action("ReadCustomer", "BiddingSystem", new { biddingID = Model.BiddingID }));
            // Rows are identified for Destroy by BiddingCustomerID, which is declared as the id in
            // the schema below.
            transport.Destroy(update => update.Action("DeleteCustomer", "BiddingSystem"));            
        })
        .Schema(schema => schema
        .Model(model => model.Id(p => p.BiddingCustomerID))
            .Data("Data")
            .Total("Total")
            .Errors("Errors")
        )
    ));

            EndContext();
}
else
{
            BeginContext(3565, 49, false);
// Shown in place of the grid when the grid's membership entry is not visible.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

            EndContext();
}
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework sets these injected helpers before ExecuteAsync runs; Html and Component
        /// are used above.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
