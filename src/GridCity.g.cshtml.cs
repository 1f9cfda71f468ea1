/*
 * Renders a city list page: when the current membership data marks the "Grid" object visible, it
 * writes a paged, filterable grid of cities, and otherwise it writes the "UIMessageNoVisible" view
 * component. Each column, and the edit/delete command column, is shown or hidden by looking up its
 * own named entry in Model.MemberShip.Data and reading DomainObjectRoleVisible. The grid fetches
 * rows by AJAX from the City controller's GetList action, with paging, sorting and filtering done
 * on the server, and removes rows through its Delete action. The injected helpers used here (Html,
 * Component) are set on the page before ExecuteAsync runs.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_City_GridCity_cshtml), @"mvc.1.0.view", @"/Views/City/GridCity.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Text.Encodings.Web;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    #line 1 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
    using Kendo.Mvc.UI;

    #line default
    #line hidden
    #line 2 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
    using Indigo.Sinapsis.Core.Extensions;

    #line default
    #line hidden
    #line 3 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
    using Microsoft.AspNetCore.Authorization;

    #line default
    #line hidden
    #line 4 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
    using Indigo.Sinapsis.Core.Domain.Membership;

    #line default
    #line hidden
    #line 5 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
    using Indigo.Sinapsis.Core.Domain.Membership.Interface;

    #line default
    #line hidden
    #line 6 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"

    #line default
    #line hidden
    #line 7 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
    using Indigo.Sinapsis.Core.Domain.IFF;

    #line default
    #line hidden
    #line 8 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
    using Indigo.Sinapsis.Core.Services.DataSource;

    #line default
    #line hidden
    #line 9 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
    using Indigo.Sinapsis.Core.Services.Interface;

    #line default
    #line hidden
    #line 10 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"

    #line default
    #line hidden
    #line 11 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"

    #line default
    #line hidden
    #line 12 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
    using DevExpress.AspNetCore.Reporting;

    #line default
    #line hidden
    #line 13 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
    using DevExpress.Data.Helpers;

    #line default
    #line hidden
    #line 14 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
    using DevExpress.XtraPrinting;

    #line default
    #line hidden
    #line 15 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
    using DevExpress.XtraReports.UI;

    #line default
    #line hidden
    #line 16 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
    using DevExpress.XtraReports.Templates;

    #line default
    #line hidden
    public class _Views_City_GridCity_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.CityViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes output in order: two line breaks, then exactly one of the two branches below, the
        /// grid or the message component.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(105, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 39 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
     // Takes the first membership entry whose domain object name equals "Grid" (string.Equals, so
     // the match is case-sensitive) and branches on its visibility flag.
     if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault().DomainObjectRoleVisible)
        {

#line default
#line hidden
            BeginContext(299, 4150, false);
#line 40 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
   // The whole grid builder chain is turned into markup by this single Write, so the grid, its
   // columns and its data source settings are emitted together.
   Write(Html.Kendo().Grid<City<Guid>>().Name("Grid")
    .Columns(columns =>
    {

        // CityID stays bound while hidden so each row keeps its id, which the schema below names
        // as the model Id for delete requests.
        columns.Bound(o => o.CityID).Title("Id").Hidden(true);
        // Column visibility uses the same lookup as the grid itself, keyed here by "CityName", so
        // a role can see the grid but not this column.
        columns.Bound(o => o.CityName).Title("Nombre")
        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CityName")).FirstOrDefault().DomainObjectRoleVisible)
       .Filterable(ftb => ftb.Cell(cell =>
       {
           // The filter-row cell is fixed to a "contains" match with the operator picker hidden,
           // so typing "bog" keeps every city whose name contains "bog"; suggestions use the same
           // match.
           cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
       }))

#line default
#line hidden
#line 50 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
.Width(350);
        // The value is read from each row's nested GeographicalState object; visibility is keyed
        // by "GeographicalStateName".
        columns.Bound(o => o.GeographicalState.GeographicalStateName).Title("Departamento")
        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GeographicalStateName")).FirstOrDefault().DomainObjectRoleVisible)
       .Filterable(ftb => ftb.Cell(cell =>
       {
           cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
       }))

#line default
#line hidden
#line 56 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
.Width(350);
        // Reads two levels deep, state then country, and is shown only when the "CountryName"
        // entry is visible.
        columns.Bound(o => o.GeographicalState.Country.CountryName).Title("País")
        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CountryName")).FirstOrDefault().DomainObjectRoleVisible)
       .Filterable(ftb => ftb.Cell(cell =>
       {
           cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
       }))

#line default
#line hidden
#line 62 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
.Width(350);
        // Two icon-only buttons, each with a single-space text and its label kept in the title
        // tooltip, call the client functions open4Edit and Delete; the "Command" entry controls
        // the whole column.
        columns.Command(command =>
        {
            command.Custom("Editar").Text(" ").HtmlAttributes(new { title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
            command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" });
        })
        .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible)
       .HtmlAttributes(new { style = "text-align: center;" })
        .Width(343);
    })
        .HtmlAttributes(new { @class="grid-scroll"})
        .Reorderable(reorder => reorder.Columns(true))
        .Sortable()
        .Pageable()

#line default
#line hidden
#line 76 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
   .Scrollable()
        .Resizable(resize => resize.Columns(true))
        .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
        .DataSource(dataSource => dataSource
            .Custom()
            .Type("aspnetmvc-ajax")
            .Sort(sort =>
            {
                // Sets the initial ascending sort; because ServerSorting is on, this sort is sent
                // with each read request rather than applied in the browser.
                sort.Add("GeographicalStateName").Ascending();
            })
            .PageSize(10)
            .ServerPaging(true)
            .ServerSorting(true)
            .ServerFiltering(true)
            .Transport(transport =>
            {
                // Each read sends the current page, sort and filters to City/GetList; with
                // PageSize 10, page 3 asks for rows 21 to 30, and the reply must carry the Data,
                // Total and Errors fields named in the schema.
                transport.Read(read => read.Action("GetList", "City"));
                // Destroy sends the removed rows to City/Delete, identified by CityID as set in
                // the schema.
                transport.Destroy(update => update.Action("Delete", "City"));
            })
            .Schema(schema => schema.Data("Data").Model(d => d.Id(p => p.CityID)).Total("Total").Errors("Errors"))
        )); 

#line default
#line hidden
            EndContext();
#line 101 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
        }
        else
        {

#line default
#line hidden
            BeginContext(4467, 49, false);
#line 103 "D:\GitHub\Sinapsis\WebSite\Views\City\GridCity.cshtml"
      // Fallback when the Grid entry is not visible: awaits the view component and writes its
      // output in the grid's place.
      Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
        }
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are filled by the Razor page activator before rendering, and their
        /// private setters keep them fixed for the page's lifetime; Html is typed to CityViewModel,
        /// which gives the Kendo() grid builder its model context.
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
        public IHtmlHelper<WebSite.Models.Extender.CityViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
