/*
 * Renders a supplier's contacts as a Kendo grid, or a message when the user's membership data
 * hides that grid. The attribute registers this class as the Razor view at
 * /Views/SupplierSystem/ContactsGrid.cshtml. ExecuteAsync first writes the model's Identifier as a
 * hidden input. It then reads visibility flags from Model.MemberShip.Data, first for the grid as a
 * whole and then for each column. The grid's read and delete requests go to SupplierSystem actions
 * and carry that same Identifier as Guid.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_SupplierSystem_ContactsGrid_cshtml), @"mvc.1.0.view", @"/Views/SupplierSystem/ContactsGrid.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc;
    using WebSite;
    using WebSite.Models;
    using Indigo.Sinapsis.Core.Domain;
    using Indigo.Sinapsis.Core.Domain.Supplier;
    using Indigo.Sinapsis.Core.Domain.IFF;
    using Indigo.Sinapsis.Core.Domain.People;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using WebSite.Models.Extender;

    /// <summary>
    /// Typing the page with SupplierContactViewModel makes Model and Html strongly typed, so
    /// expressions such as m =&gt; m.Identifier compile against it.
    /// </summary>
    public class _Views_SupplierSystem_ContactsGrid_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.SupplierContactViewModel>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            BeginContext(157, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(160, 33, false);
            Write(Html.HiddenFor(m => m.Identifier));

            EndContext();
            BeginContext(193, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            // Takes the first membership entry whose DomainObjectName equals
            // "GridSupplierContact"; string.Equals here is ordinal and case-sensitive. That
            // entry's DomainObjectRoleVisible flag picks between the grid and the message
            // component.
            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridSupplierContact")).FirstOrDefault().DomainObjectRoleVisible)
            {
            BeginContext(348, 5035, false);
            Write(Html.Kendo().Grid<SupplierContact<Guid>>().Name("GridSupplierContact").Columns(con_columns =>
        {
            // The key column is bound but hidden, so rows keep SupplierContactID for the schema id
            // without showing it.
            con_columns.Bound(p => p.SupplierContactID).Hidden().Title("Id");
            // Each column is shown or hidden by its own membership entry, looked up by the
            // column's name. The row filter cell matches by "contains" and hides the operator
            // picker.
            con_columns.Bound(p => p.SupplierContactAdress).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierContactAdress")).FirstOrDefault().DomainObjectRoleVisible).Title("Dirección").Width(330).Filterable(ftb => ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }));
            con_columns.Bound(p => p.SupplierContactDecripcion).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierContactDecripcion")).FirstOrDefault().DomainObjectRoleVisible).Title("Descripción").Width(330).Filterable(ftb => ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }));
            con_columns.Bound(p => p.SupplierContactNumber).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierContactNumber")).FirstOrDefault().DomainObjectRoleVisible).Title("Numero contacto").Width(328).Filterable(ftb => ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }));
            // Binds to the nested ContactType.ContactTypeName, so each row needs its ContactType
            // loaded to show a type name.
            con_columns.Bound(p => p.ContactType.ContactTypeName).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContactTypeName")).FirstOrDefault().DomainObjectRoleVisible).Title("Tipo contacto").Width(330).Filterable(ftb => ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }));
        }
        ).Reorderable(reorder => reorder.Columns(true)).HtmlAttributes(new { @class = "grid-scroll" })
                .Sortable()
                .Pageable()
                .Scrollable()
                .Resizable(resize => resize.Columns(true))
                .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                .DataSource(dataSource => dataSource
                .Custom()
                 .Type("aspnetmvc-ajax")
                .PageSize(10)
                .Sort(sort => { sort.Add("SupplierContactAdress").Ascending(); })
                .ServerPaging(true)
                .ServerSorting(true)
                .ServerFiltering(true)
                    .Transport(transport =>
                {
                    // With the aspnetmvc-ajax type and server paging, sorting and filtering, each
                    // read posts the page, page size 10, sort and filters to GetList. For example,
                    // page 3 asks for rows 21 to 30, sorted by SupplierContactAdress ascending
                    // unless the user sorts otherwise.
                    transport.Read(read =>
                        read.Action("GetList", "SupplierSystem", new { Guid = Model.Identifier }));
                    // Deletes go to DeleteContact with the same Guid route value; the removed row
                    // is identified by the schema id below.
                    transport.Destroy(update =>
                        update.Action("DeleteContact", "SupplierSystem", new { Guid = Model.Identifier }));
                }

                ).Schema(schema => schema.Model(model =>
{
    // SupplierContactID is the row id used by Destroy. The response must expose the rows under
    // Data, the count under Total and failures under Errors.
    model.Id(p => p.SupplierContactID);
}).Data("Data").Total("Total").Errors("Errors"))
                ));

            EndContext();
            }
            else
            {
            BeginContext(5401, 49, false);
            // Shown instead of the grid when the grid's entry is not visible.
            Write(await Component.InvokeAsync("UIMessageNoVisible"));

            EndContext();
            }
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are set by the Razor page activator before ExecuteAsync runs. Component
        /// is used at the message branch and Html for the hidden field and the grid.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.SupplierContactViewModel> Html { get; private set; }
    }
}
