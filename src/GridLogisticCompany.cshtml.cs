/*
 * Renders the logistic company list page. When the user's membership marks the "Grid" object
 * visible, it writes a Kendo grid of LogisticCompany<Guid> rows; otherwise it writes the output of
 * the UIMessageNoVisible view component. Visibility of each column and of the command column is
 * looked up by DomainObjectName in Model.MemberShip.Data, so one permission list drives the whole
 * page. The grid holds no rows itself: its data source calls the LogisticCompany controller's
 * GetList and Delete actions over AJAX and leaves paging, sorting and filtering to the server.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_LogisticCompany_GridLogisticCompany_cshtml), @"mvc.1.0.view", @"/Views/LogisticCompany/GridLogisticCompany.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Abstractions;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "/Views/LogisticCompany/GridLogisticCompany.cshtml"
using WebSite.Models.Extender;

#line default
#line hidden
#line 2 "/Views/LogisticCompany/GridLogisticCompany.cshtml"
using WebSite.Models.Model;

#line default
#line hidden
#line 3 "/Views/LogisticCompany/GridLogisticCompany.cshtml"
using System.Data;

#line default
#line hidden
#line 4 "/Views/LogisticCompany/GridLogisticCompany.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#line 5 "/Views/LogisticCompany/GridLogisticCompany.cshtml"
using Indigo.Sinapsis.Core.Domain.IFF;

#line default
#line hidden
#line 6 "/Views/LogisticCompany/GridLogisticCompany.cshtml"
using Kendo.Mvc.UI;

#line default
#line hidden
#line 7 "/Views/LogisticCompany/GridLogisticCompany.cshtml"
using Indigo.Sinapsis.UI.Resources;

#line default
#line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"23c416b25e844dd0f5ddf488b786a8e6af037e86", @"/LogisticCompany/GridLogisticCompany.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"e49755f143107c404fb7ef9fb9f4af0c3c39746e", @"/Views/_ViewImports.cshtml")]
    public class _Views_LogisticCompany_GridLogisticCompany_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<LogisticCompanyViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Each BeginContext/EndContext pair brackets one block of output and records that block's
        /// offset and length in the .cshtml source.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 9 "/Views/LogisticCompany/GridLogisticCompany.cshtml"
 // FirstOrDefault yields null when no entry has the given name, so Model.MemberShip.Data must hold
 // an entry for "Grid" and for every name looked up in the columns below; otherwise reading
 // DomainObjectRoleVisible throws.
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault().DomainObjectRoleVisible)
{

#line default
#line hidden
            BeginContext(308, 5221, false);
#line 10 "/Views/LogisticCompany/GridLogisticCompany.cshtml"
// The data source sends requests in the aspnetmvc-ajax format, starting sorted by
// LogisticCompanyName ascending with 10 rows a page. The GetList response must expose Data, Total
// and Errors fields to match the schema, and the error event is given the expression
// grid_error("Grid").
Write(Html.Kendo().Grid<LogisticCompany<Guid>>()
        .Name("Grid")
        .Columns(columns =>
        {
            // The ID column stays bound while hidden so that each row carries the key that the
            // schema's Model.Id uses when Destroy sends a row to the Delete action.
            columns.Bound(o => o.LogisticCompanyID).Title("Id").Hidden();
            columns.Bound(o => o.LogisticCompanyName).Width(400).Title("Empresa logística").Visible(
                Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("LogisticCompanyName")).FirstOrDefault().DomainObjectRoleVisible)
                .Filterable(ftb => ftb.Cell(cell =>
                {
                    // The row-mode filter cell matches by substring and hides the operator
                    // dropdown, and typed suggestions also match by substring; the phone, email
                    // and tracking columns repeat this setup.
                    cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                }));
            columns.Bound(o => o.LogisticCompanyPhone).Width(160).Title("Número telefónico ").Visible(
                Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("LogisticCompanyPhone")).FirstOrDefault().DomainObjectRoleVisible)
                .Filterable(ftb => ftb.Cell(cell =>
                {
                    cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                }));
            // The client template shows at most the first 36 characters followed by " ...", with
            // the full address in the tooltip. A 50-character email shows characters 0 to 35 and
            // then the ellipsis. A 20-character email shows in full, since JavaScript substring
            // stops at the string's end, but it still gets the ellipsis.
            columns.Bound(o => o.LogisticCompanyEmail).Width(280).Title("Email").Visible(
                Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("LogisticCompanyEmail")).FirstOrDefault().DomainObjectRoleVisible)
                .ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: LogisticCompanyEmail #'>" +
                                " #: LogisticCompanyEmail.substring(0,36) # ...</a>")
                .Filterable(ftb => ftb.Cell(cell =>
                {
                    cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                }));
            // This column uses the same 36-character truncation and tooltip as the email column,
            // applied to the tracking URI.
            columns.Bound(o => o.LogisticCompanyTrackingURI).Visible(
                Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("LogisticCompanyTrackingURI")).FirstOrDefault().DomainObjectRoleVisible)
                .ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: LogisticCompanyTrackingURI #'>" +
                                " #: LogisticCompanyTrackingURI.substring(0,36) # ...</a>")
                .Width(400).Title("Dirección de seguimiento").Filterable(ftb => ftb.Cell(cell =>
                {
                    cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                }));

            columns.Command(command =>
            {
                // The buttons have a blank label so only the icon shows, and the title attribute
                // gives the hover text. Click names the JavaScript functions open4Edit and Delete,
                // which the page must define.
                command.Custom("Editar").Text(" ").HtmlAttributes(new { title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
                command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" });
            }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" }).Width(170);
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
            .Sort(sort => sort.Add("LogisticCompanyName").Ascending())
            .PageSize(10)
            .ServerPaging()
            .ServerSorting()
            .ServerFiltering()
            .Transport(transport => transport.Read(read => read.Action("GetList", "LogisticCompany"))
                .Destroy(update => update.Action("Delete", "LogisticCompany")))
            .Schema(schema => schema
                .Data("Data")
                .Model(model => model.Id(p => p.LogisticCompanyID))
                .Total("Total").Errors("Errors"))
            .Events(events => events.Error("grid_error(\"Grid\")"))));

#line default
#line hidden
            EndContext();
#line 57 "/Views/LogisticCompany/GridLogisticCompany.cshtml"
}
else
{

#line default
#line hidden
            BeginContext(5547, 49, false);
#line 59 "/Views/LogisticCompany/GridLogisticCompany.cshtml"
// This branch is shown instead of the grid when the "Grid" entry is not visible; the component's
// result is awaited and written in its place.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 60 "/Views/LogisticCompany/GridLogisticCompany.cshtml"
}

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are filled from the service container when the page is
        /// activated; ExecuteAsync relies on Html and Component being set.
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.LogisticCompanyViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
