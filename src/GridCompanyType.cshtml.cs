/*
 * Renders the company-type grid view, typed to CompanyTypeViewModel, and uses the model's
 * membership data to decide what the user sees. ExecuteAsync looks up the entry for the grid. When
 * that entry is visible, it writes a Kendo grid that pages, sorts and filters on the server
 * through the CompanyType controller's GetList and Delete actions. Otherwise it writes the output
 * of the UIMessageNoVisible view component. Html and Component are injected properties that both
 * branches call, so they must be set before ExecuteAsync runs.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_CompanyType_GridCompanyType_cshtml), @"mvc.1.0.view", @"/Views/CompanyType/GridCompanyType.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 3 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Http;

#line default
#line hidden
#line 1 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\CompanyType\GridCompanyType.cshtml"
    using Indigo.Sinapsis.Core;

#line default
#line hidden
#line 3 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\_ViewImports.cshtml"
    using WebSite;

#line default
#line hidden
#line 4 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Identity;

#line default
#line hidden
#line 5 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\_ViewImports.cshtml"
    using Kendo.Mvc.UI;

#line default
#line hidden
#line 6 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\_ViewImports.cshtml"
    using Kendo.Mvc.UI.Html;

#line default
#line hidden
#line 7 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\_ViewImports.cshtml"
    using Kendo.Mvc.UI.Fluent;

#line default
#line hidden
#line 10 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\_ViewImports.cshtml"
    using DevExpress.AspNetCore;

#line default
#line hidden
#line 11 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\_ViewImports.cshtml"
    using DevExpress.AspNetCore.Reporting;

#line default
#line hidden
#line 12 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\_ViewImports.cshtml"
    using SecurityBase;

#line default
#line hidden
#line 13 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\_ViewImports.cshtml"
    using System.Security.Claims;

#line default
#line hidden
#line 14 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\_ViewImports.cshtml"
    using System.Security.Principal;

#line default
#line hidden
    public class _Views_CompanyType_GridCompanyType_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.CompanyTypeViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page body into the response in source order; the only await is in the branch
        /// that runs when the grid is hidden.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // Each BeginContext/EndContext pair brackets one span of the view source, given by
            // offset and length; the true flag marks the span as literal text.
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(166, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 8 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\CompanyType\GridCompanyType.cshtml"
  
    // The membership data must hold an entry named CompanyTypeGrid. FirstOrDefault returns null
    // when no entry matches, and reading DomainObjectRoleVisible on null throws instead of
    // reaching the else branch.
    if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CompanyTypeGrid")).FirstOrDefault().DomainObjectRoleVisible)
    {

#line default
#line hidden
            BeginContext(317, 2859, false);
            // The grid name CompanyTypeGrid matches both the membership entry checked above and
            // the name passed to grid_error below.
            Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.IFF.CompanyType<Guid>>()
                    .Name("CompanyTypeGrid")
                    .Columns(columns =>
                    {
                        // The key column is bound but hidden, so each row still carries its id for
                        // the edit and delete commands.
                        columns.Bound(o => o.CompanyTypeID).Title("Id").Hidden();
                        // This column's visibility comes from a separate membership entry,
                        // CompanyTypeName, which must also exist for the same null reason as the
                        // grid check.
                        columns.Bound(o => o.CompanyTypeName).Title("Tipo de empresa").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CompanyTypeName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
                        {
                            // The filter row matches typed text anywhere in the name, and the
                            // operator picker is hidden so users cannot choose another match mode.
                            cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                        })).Width(700);
                        columns.Command(command =>
                        {
                            // Both buttons call client-side handlers by name, open4Edit and
                            // Delete; each shows only an icon, with its tooltip taken from the
                            // title attribute.
                            command.Custom(" ").HtmlAttributes(new { title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
                            command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" });
                        }).HtmlAttributes(new { style = "text-align: center;" }).Width(710);
                    })
                    .HtmlAttributes(new { @class = "grid-scroll" })
                    .Reorderable(reorder => reorder.Columns(true))
                    .Sortable()
                    .Pageable()
                    .Resizable(resize => resize.Columns(true))
                    .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                    .DataSource(dataSource => dataSource
                            .Custom()
                            .Type("aspnetmvc-ajax")
                            .Sort(sort => sort.Add("CompanyTypeName").Ascending())
                            .PageSize(10)
                            .ServerPaging(true)
                            .ServerSorting(true)
                            .ServerFiltering(true)
                            .Transport(transport =>
                            {
                                // Reads go to GetList with the page size of 10, the initial
                                // ascending CompanyTypeName sort and any filters. Paging, sorting
                                // and filtering are all done on the server, so every page change
                                // issues a new request.
                                transport.Read(read =>
                                {
                                    read.Action("GetList", "CompanyType");
                                });
                                // Destroy sends the removed row to the Delete action; the row is
                                // identified by CompanyTypeID, the schema's model id.
                                transport.Destroy(update =>
                                {
                                    update.Action("Delete", "CompanyType");
                                });
                            })
                            .Schema(schema => schema
                                .Data("Data")
                                .Total("Total")
                                .Model(model => model.Id(p => p.CompanyTypeID))
                                .Errors("Errors")
                            ).Events(ev => ev.Error("grid_error(\"CompanyTypeGrid\")"))
                    ));

#line default
#line hidden
            EndContext();
#line 46 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\CompanyType\GridCompanyType.cshtml"
  
    }
    else
    {


#line default
#line hidden
            // This span is not literal text, so the view component's HTML is written without
            // encoding.
            BeginContext(3194, 49, false);
#line 51 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\CompanyType\GridCompanyType.cshtml"
// Shown in place of the grid when the CompanyTypeGrid entry marks it invisible; the await ensures
// the component has finished before its output is written.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 51 "C:\GitHub\SinapsisWebBaseUn\WebSite\Views\CompanyType\GridCompanyType.cshtml"
                                                       
    }

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are filled from the request's services when the page is
        /// activated.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Component is the helper used for the view-component call in the hidden branch.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is the helper typed to the model; its Kendo() extension builds the grid.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.CompanyTypeViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
