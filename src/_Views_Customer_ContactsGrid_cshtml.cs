/*
 * Renders a customer's contacts as a Kendo grid whose visibility is decided by the model's
 * membership data. ExecuteAsync first writes the hidden Identifier field. It then checks the
 * "GridCustomerContact" membership entry and either builds the grid or renders the
 * UIMessageNoVisible view component. BuildColumns and BuildDataSource are passed to the grid
 * builder as delegates, so both read the same Model the page is rendered with.
 */
using Indigo.Sinapsis.Core.Domain.Customer;
using Kendo.Mvc.UI;
using Kendo.Mvc.UI.Fluent;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Razor.Internal;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using System;
using System.Linq;
using System.Threading.Tasks;
using WebSite.Models.Extender;

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_Customer_ContactsGrid_cshtml), @"mvc.1.0.view", @"/Views/Customer/ContactsGrid.cshtml")]
namespace AspNetCore
{
    public class _Views_Customer_ContactsGrid_cshtml : RazorPage<CustomerContactViewModel>
    {
        [RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }

        [RazorInject]
        public IUrlHelper Url { get; private set; }

        [RazorInject]
        public IViewComponentHelper Component { get; private set; }

        [RazorInject]
        public IJsonHelper Json { get; private set; }

        [RazorInject]
        public IHtmlHelper<CustomerContactViewModel> Html { get; private set; }

        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // The identifier goes into the page as a hidden input, so it is in the markup whether
            // or not the grid is shown.
            Write(Html.HiddenFor(m => m.Identifier));
            WriteLiteral("\r\n");

            // The membership list must hold an entry with this exact name, because the result of
            // FirstOrDefault is used directly with no null check. The same holds for every column
            // name looked up in BuildColumns.
            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridCustomerContact")).FirstOrDefault().DomainObjectRoleVisible)
            {
                Write(Html.Kendo().Grid<CustomerContact<Guid>>()
                    .Name("GridCustomerContact")
                    .Columns(BuildColumns)
                    .HtmlAttributes(new { @class = "grid-scroll" })
                    .Reorderable(reorder => reorder.Columns(true))
                    .Sortable()
                    .Pageable()
                    .Scrollable()
                    .Resizable(resize => resize.Columns(true))
                    .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                    .DataSource(BuildDataSource));
            }
            else
            {
                // When the grid role is not visible, this view component's output is written in
                // place of the grid.
                Write(await Component.InvokeAsync("UIMessageNoVisible"));
            }
        }

        /// <summary>
        /// Each data column has its own membership entry, matched by name, that sets whether it is
        /// visible. Hiding a column this way leaves it defined in the grid.
        /// </summary>
        private void BuildColumns(GridColumnFactory<CustomerContact<Guid>> columns)
        {
            // The id column stays bound but hidden, so the key reaches the client without being
            // shown.
            columns.Bound(o => o.CustomerContactID).Title("Id").Hidden();

            // Filter cells in row mode use "contains" with the operator dropdown hidden, so typing
            // "Av" matches any address that contains it.
            columns.Bound(o => o.CustomerContactAdress)
                .Width(350)
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CustomerContactAdress")).FirstOrDefault().DomainObjectRoleVisible)
                .Title("Dirección")
                .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));

            columns.Bound(o => o.CustomerContactDecripcion)
                .Width(350)
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CustomerContactDecripcion")).FirstOrDefault().DomainObjectRoleVisible)
                .Title("Descripción")
                .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));

            columns.Bound(o => o.CustomerContactNumber)
                .Width(200)
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CustomerContactNumber")).FirstOrDefault().DomainObjectRoleVisible)
                .Title("Numero contacto")
                .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));

            columns.Bound(o => o.ContactType.ContactTypeName)
                .Width(226)
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContactTypeName")).FirstOrDefault().DomainObjectRoleVisible)
                .Title("Tipo contacto")
                .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));

            // The command column's visibility is looked up under the name "Command". The two
            // buttons show only an icon: the text is a single space, and the title attribute
            // supplies the hover label.
            columns.Command(command =>
                {
                    // Click names a client-side JavaScript function that the page must define. It
                    // gets no server route from this code.
                    command.Custom("Editar").Text(" ").HtmlAttributes(new { title = "Editar" }).Click("open4EditContact").IconClass("fa fa-pencil");
                    command.Custom("Eliminar").Click("DeleteContact").Text(" ").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" });
                })
                .Width(250)
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible)
                .HtmlAttributes(new { style = "text-align: center;" });
        }

        /// <summary>
        /// Paging, sorting and filtering all run on the server. With PageSize 10, page 3 asks
        /// GetList for the rows that sort to positions 21–30, ordered by address ascending unless
        /// the user changes the sort. Both the read and destroy calls pass the model's Identifier
        /// as a route value. The response must carry Data, Total and Errors fields. The model id,
        /// CustomerContactID, tells the destroy call which row it acts on.
        /// </summary>
        private void BuildDataSource(DataSourceBuilder<CustomerContact<Guid>> dataSource)
        {
            dataSource.Custom()
                .Type("aspnetmvc-ajax")
                .Sort(sort => sort.Add("CustomerContactAdress").Ascending())
                .PageSize(10)
                .ServerPaging(true)
                .ServerSorting(true)
                .ServerFiltering(true)
                .Transport(transport => transport
                    .Read(read => read.Action("GetList", "Customer", new { Model.Identifier }))
                    .Destroy(update => update.Action("DeleteContact", "Customer", new { Model.Identifier })))
                .Schema(schema => schema
                    .Model(model => model.Id(p => p.CustomerContactID))
                    .Data("Data")
                    .Total("Total")
                    .Errors("Errors"));
        }
    }
}
