/*
 * Renders the contact-type list as a Kendo grid, or a notice when the viewer may not see it. The
 * page first looks up the "ContactTypeGrid" entry in Model.MemberShip.Data and, if its
 * DomainObjectRoleVisible flag is set, writes a grid of ContactType<Guid> rows; otherwise it
 * renders the UIMessageNoVisible view component. The grid pages, sorts and filters on the server,
 * reading from the ContactType controller's GetList action and deleting through its Delete action.
 * BuildColumns defines the columns and consults the same membership list to decide whether the
 * name column and the command column are shown.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_ContactType_GridContactType_cshtml), @"mvc.1.0.view", @"/Views/ContactType/GridContactType.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor;
    using System.Linq.Expressions;
    using Microsoft.AspNetCore.Mvc.Razor.Internal;
    using Kendo;
    using Kendo.Mvc;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Indigo.Sinapsis;
    using Indigo.Sinapsis.Core.Mvc;
    using Indigo.Sinapsis.Core.Domain;
    using Indigo.Sinapsis.Core.Domain.IFF;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using WebSite;
    using WebSite.Models;
    using WebSite.Models.Extender;
    
    /// <summary>
    /// Typed to ContactTypeViewModel, so Model must carry a MemberShip.Data list whose entries are
    /// matched by DomainObject.DomainObjectName.
    /// </summary>
    public class _Views_ContactType_GridContactType_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.ContactTypeViewModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            // The first entry named "ContactTypeGrid" decides whether the whole grid or the
            // fallback message is rendered.
            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContactTypeGrid")).FirstOrDefault().DomainObjectRoleVisible)
            {
                BeginContext(315, 3398, false);
                // The name "ContactTypeGrid" is also passed as an argument to the client-side
                // grid_error handler. The schema reads rows from "Data", the count from "Total"
                // and messages from "Errors", and uses ContactTypeID as the row id. The grid loads
                // ten rows per page, initially sorted by ContactTypeName ascending.
                Write(Html.Kendo().Grid<ContactType<Guid>>()
                                     .Name("ContactTypeGrid")
                                     .Columns(BuildColumns)
                                     .HtmlAttributes(new { @class = "grid-scroll" })
                                     .Reorderable(reorder => reorder.Columns(true))
                                     .Sortable()
                                     .Pageable()
                                     .Scrollable()
                                     .Resizable(resize => resize.Columns(true))
                                     .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                                     .DataSource(dataSource => dataSource.Custom()
                                            .Type("aspnetmvc-ajax")
                                            .Sort(sort => sort.Add("ContactTypeName").Ascending())
                                            .PageSize(10)
                                            .ServerPaging(true)
                                            .ServerSorting(true)
                                            .ServerFiltering(true)
                                            .Transport(transport =>
                                            {
                                                // With the aspnetmvc-ajax type and server paging,
                                                // sorting and filtering, each read sends the current
                                                // page, sort and filter state to GetList instead of
                                                // handling them in the browser.
                                                transport.Read(read => read.Action("GetList", "ContactType"));
                                                // Rows removed from the data source are sent to the
                                                // Delete action, identified by the ContactTypeID set
                                                // as the model id.
                                                transport.Destroy(update => update.Action("Delete", "ContactType"));
                                            })
                                            .Schema(schema => schema
                                                .Data("Data")
                                                .Total("Total")
                                                .Model(model => model.Id(p => p.ContactTypeID))
                                                .Errors("Errors")
                                            )
                                            .Events(events => events.Error("grid_error(\"ContactTypeGrid\")"))
                                         )
                        );
                EndContext();
            }
            else
            {
                BeginContext(3731, 49, false);
                // Fallback when the grid entry is not visible; the component is awaited, so its
                // output is written in place of the grid.
                Write(await Component.InvokeAsync("UIMessageNoVisible"));
                EndContext();
            }
        }
        #pragma warning restore 1998

        /// <summary>
        /// Builds the grid's columns; it runs while the grid is configured, so Model is already
        /// available for the visibility lookups.
        /// </summary>
        private void BuildColumns(GridColumnFactory<ContactType<Guid>> columns)
        {
            // Bound but hidden, so each row still carries its id for the edit and delete handlers.
            columns.Bound(o => o.ContactTypeID)
                    .Title("Id")
                    .Hidden();
            // The row filter matches with "contains" and hides the operator choice, so typing
            // "mail" keeps a row named "Email". Visibility comes from the "ContactTypeName"
            // membership entry.
            columns.Bound(o => o.ContactTypeName)
                    .Title("Tipo de contacto")
                    .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContactTypeName")).FirstOrDefault().DomainObjectRoleVisible)
                    .Filterable(ftb =>
                                ftb.Cell(cell =>
                                   cell.Operator("contains")
                                       .ShowOperators(false)
                                       .SuggestionOperator(FilterType.Contains))
                                )
                    .Width(700);

            // Icon-only buttons: the text is a single space and the title attribute supplies the
            // tooltip. Clicks call client-side functions named open4Edit and Delete. The whole
            // column follows the "Command" membership entry.
            columns.Command(command =>
            {
                command.Custom("Editar")
                    .Text(" ")
                    .HtmlAttributes(new { title = "Editar" })
                    .Click("open4Edit")
                    .IconClass("fa fa-pencil");
                command.Custom("Eliminar")
                    .Text(" ")
                    .Click("Delete")
                    .IconClass("fa fa-trash-o")
                    .HtmlAttributes(new { title = "Eliminar" });
            })
               .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible)
            .HtmlAttributes(new { style = "text-align: center;" })
            .Width(710);
        }

        #line hidden
        /// <summary>
        /// These properties are filled in by the framework when the page is activated; Html builds
        /// the grid and Component renders the fallback message.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.ContactTypeViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
