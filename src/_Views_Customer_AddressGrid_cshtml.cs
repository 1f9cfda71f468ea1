/*
 * Renders a customer's addresses for a view model that carries an Identifier and a list of
 * membership visibility entries. The Identifier is written as a hidden input. If the
 * "GridCustomerAddress" entry is visible, a Kendo grid of CustomerAddress<Guid> rows follows, and
 * each column is shown or hidden by its own entry. Otherwise the "UIMessageNoVisible" view
 * component is rendered instead. The grid loads rows from and deletes rows through Customer
 * controller actions keyed by the same Identifier, with paging, sorting and filtering done on the
 * server.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_Customer_AddressGrid_cshtml), @"mvc.1.0.view", @"/Views/Customer/AddressGrid.cshtml")]
namespace AspNetCore
{
    #line hidden
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using System.Threading.Tasks;

#line default
#line hidden

#line default
#line hidden
    using Kendo.Mvc.UI;

#line default
#line hidden
    using Indigo.Sinapsis.Core.Service.Membership;

#line default
#line hidden
    using Indigo.Sinapsis.Core.Domain.Membership;

#line default
#line hidden
    using Indigo.Sinapsis.Core;

#line default
#line hidden
    using Indigo.Download;

#line default
#line hidden
    using Indigo.Sinapsis.UI.WebAdmin.Web.Controllers;

#line default
#line hidden
    using Indigo.Sinapsis.Core.Service.Semantic;

#line default
#line hidden
    using Indigo.Sinapsis.Core.Service.IFF;

#line default
#line hidden
    using Indigo.Sinapsis.Core.Domain.Semantic;

#line default
#line hidden
    using Indigo.Sinapsis.Core.Domain.Customer;

#line default
#line hidden
    using Indigo.Sinapsis.Core.Service.Customer;

#line default
#line hidden
    using Indigo.Sinapsis.Core.Domain.IFF;

#line default
#line hidden
    using Indigo.Sinapsis.Core.Domain.Country;

#line default
#line hidden

    public class _Views_Customer_AddressGrid_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.CustomerAddressViewModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Each output write is wrapped in a BeginContext/EndContext pair, so moving a write
            // means moving its pair with it.
            BeginContext(157, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(160, 33, false);
// The same Identifier is later passed as entityId to both grid transport actions.
Write(Html.HiddenFor(m => m.Identifier));

#line default
#line hidden
            EndContext();
            BeginContext(193, 2, true);
            WriteLiteral("\r\n");
            EndContext();
 // Each visibility lookup takes the first entry whose DomainObjectName equals the given name
 // exactly (case-sensitive) and reads its DomainObjectRoleVisible flag, so Data is expected to
 // hold an entry for every name used here.
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridCustomerAddress")).FirstOrDefault().DomainObjectRoleVisible)
{
    

#line default
#line hidden
            // The whole grid is built by a fluent builder and written as one block of output.
            BeginContext(348, 4201, false);
Write(Html.Kendo()
        .Grid<Indigo.Sinapsis.Core.Domain.Customer.CustomerAddress<Guid>>()
        .Name("GridCustomerAddress")
        .Columns(columns =>
        {
            // This column stays bound though hidden, so each row still carries CustomerAddressID,
            // which the schema declares as the model id.
            columns.Bound(o => o.CustomerAddressID).Title("Id").Hidden();

            // This field is also the data source's initial ascending sort.
            columns.Bound(o => o.CustomerAddressDescription)
                .Title("Descripción")
                .Width(300)
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CustomerAddressDescription")).FirstOrDefault().DomainObjectRoleVisible)
                .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));

            columns.Bound(o => o.AddressNumber)
                .Title("Dirección")
                .Width(450)
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("AddressNumber")).FirstOrDefault().DomainObjectRoleVisible)
                .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));

            // The column binds a nested property, but its visibility entry is keyed by the short
            // name "PurposeName".
            columns.Bound(o => o.Purpose.PurposeName)
                .Title("Tipo de dirección")
                .Width(300)
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurposeName")).FirstOrDefault().DomainObjectRoleVisible)
                .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));

            // Filters by contains, like the other columns.
            columns.Bound(o => o.PostalCode)
                .Title("Codigo postal")
                .Width(150)
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PostalCode")).FirstOrDefault().DomainObjectRoleVisible)
                .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));

            // The visibility of the edit and delete buttons is controlled by the single "Command"
            // entry.
            columns.Command(command =>
            {
                // Text(" ") leaves the button icon-only. A click runs the client-side function
                // open4EditAddress, which must exist on the page.
                command.Custom("Editar").Text(" ").HtmlAttributes(new { @class = "Editar" }).Click("open4EditAddress").IconClass("fa fa-pencil");
                // Clicking runs the client-side DeleteAddress function. This is separate from the
                // Destroy transport, even though both share the name DeleteAddress.
                command.Custom("Eliminar").Text(" ").IconClass("fa fa-trash-o").HtmlAttributes(new { @class = "Eliminar" }).Click("DeleteAddress");

            }).Width(150).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" }).Width(176);
        })
        .HtmlAttributes(new { @class = "grid-scroll" })
        .Reorderable(reorder => reorder.Columns(true))
        .Sortable()
        .Pageable()
        .Scrollable()
        .Resizable(resize => resize.Columns(true))
        .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
        .DataSource(dataSource => dataSource
            .Custom()
            .Type("aspnetmvc-ajax")
            .Sort(sort => sort.Add("CustomerAddressDescription").Ascending())
            .PageSize(10)
            .ServerPaging(true)
            .ServerSorting(true)
            .ServerFiltering(true)
            .Transport(transport =>
            {
                // With type "aspnetmvc-ajax" and server paging, sorting and filtering, each read
                // sends the page, page size, sort and filters to GetListAddress. For example, page
                // 2 with PageSize 10 asks for rows 11 to 20, and the reply must carry them in Data
                // and the full match count in Total.
                transport.Read(read => read.Action("GetListAddress", "Customer", new { entityId = Model.Identifier }));
                // Destroy requests go to DeleteAddress with the same entityId, and the removed row
                // is identified by its CustomerAddressID.
                transport.Destroy(update => update.Action("DeleteAddress", "Customer", new { entityId = Model.Identifier }));
            })
            .Schema(schema => schema
                .Model(model => { model.Id(p => p.CustomerAddressID); })
                .Data("Data")
                .Total("Total")
                .Errors("Errors")
            )
        )
    );

#line default
#line hidden
            // This closes the context opened before the grid write.
            EndContext();
}
else
{
    

#line default
#line hidden
            BeginContext(4567, 49, false);
// This is the only await in the method. The component's HTML takes the place of the grid when
// "GridCustomerAddress" is not visible.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
                                                        
}

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// The RazorInject properties are filled before ExecuteAsync runs; Component and Html are
        /// the ones this page uses.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed to the view model, so HiddenFor can take a lambda over its members.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.CustomerAddressViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
