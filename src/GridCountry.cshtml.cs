/*
 * Renders the country list page, choosing between two outputs by the membership data on the model.
 * If the entry named "Grid" is marked visible, it writes a Kendo grid of Country<Guid> rows that
 * loads and deletes through AJAX calls to the Country controller. Otherwise it writes the
 * "UIMessageNoVisible" view component instead. The entries named "CountryName" and "Command"
 * decide in the same way whether the name column and the command column appear. The HTML and view
 * component helpers come in through injected properties.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_Country_GridCountry_cshtml), @"mvc.1.0.view", @"/Views/Country/GridCountry.cshtml")]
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
#line 2 "C:\Dev\Git\TELLEZO\src\Presentation\WebSite\Views\Country\GridCountry.cshtml"
    using Indigo.Sinapsis.Core.Domain.Membership;

#line default
#line hidden
#line 1 "C:\Dev\Git\TELLEZO\src\Presentation\WebSite\Views\Country\GridCountry.cshtml"
    using WebSite.Models.Extender;

#line default
#line hidden
#line 1 "C:\Dev\Git\TELLEZO\src\Presentation\WebSite\Views\Country\GridCountry.cshtml"
    using Indigo.Sinapsis.Core.Domain.IFF;

#line default
#line hidden
    using Microsoft.AspNetCore.Mvc.Razor;

    /// <summary>
    /// These SHA1 checksums of the view and its _ViewImports file let the runtime tell whether the
    /// sources still match this class.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"b81bdcda27185e0ca2c5563b9e4025f3908b4872", @"/Views/Country/GridCountry.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"81d6f932902b0c4e5c1c127dc1b1d73635f0d4ae", @"/Views/_ViewImports.cshtml")]
    public class _Views_Country_GridCountry_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.CountryViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// The output is built in order: two literal line breaks, then the grid or the fallback
        /// message.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // Each BeginContext/EndContext pair brackets one write with an offset, a length and
            // whether the content is literal text.
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(108, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 6 "C:\Dev\Git\TELLEZO\src\Presentation\WebSite\Views\Country\GridCountry.cshtml"
#line default
#line hidden
#line 6 "C:\Dev\Git\TELLEZO\src\Presentation\WebSite\Views\Country\GridCountry.cshtml"
             // Only the first membership entry named "Grid" is read, and its
             // DomainObjectRoleVisible flag picks the branch.
             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault().DomainObjectRoleVisible)
            {
#line default
#line hidden
                // The grid markup is written as one non-literal region ending at the EndContext
                // call further down.
                BeginContext(302, 3264, false);
#line 8 "C:\Dev\Git\TELLEZO\src\Presentation\WebSite\Views\Country\GridCountry.cshtml"
           Write(Html.Kendo().Grid<Country<Guid>>()
        .Name("Grid")
        .Columns(columns =>
              {
                  // The id column stays hidden but keeps CountryID in each row, which the schema
                  // uses as the row key.
                  columns.Bound(o => o.CountryID).Title("Id").Hidden(true);

                  // Visibility is decided per request from the "CountryName" entry, so a role
                  // without it gets the grid without this column.
                  columns.Bound(o => o.CountryName).Title("Nombre").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CountryName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb =>
                  {
                      ftb.Cell(cell =>
                      {
                          // A filter cell is typed text matched with "contains", and the operator
                          // picker is hidden so users cannot switch to other operators.
                          cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                      });
                  });

                  columns.Command(command =>
                  {
                      // Text(" ") leaves only the icon on each button, and the Click strings name
                      // client-side functions that run when the button is pressed.
                      command.Custom("Editar").Text(" ").HtmlAttributes(new { @class = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
                      command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { @class = "Eliminar" });

                  }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" });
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
            .Sort(sort => sort.Add("CountryName").Ascending())
            .PageSize(10)
            .ServerPaging(true)
            .ServerSorting(true)
            .ServerFiltering(true)
            .Transport(transport =>
            {
                // With server paging, sorting and filtering enabled, every page change, sort or
                // filter sends a new request to Country/GetList, and removing a row posts to
                // Country/Delete.
                transport.Read(read => { read.Action("GetList", "Country"); })
                         .Destroy(update => { update.Action("Delete", "Country"); });
            })
            .Schema(schema => schema
                .Data("Data")
                .Model(model =>
                {
                    // Making CountryID the model id is how the Destroy request identifies the row
                    // to delete.
                    model.Id(p => p.CountryID);
                })
                .Total("Total")
                .Errors("Errors"))
        .Events(events => events.Error("grid_error(\"Grid\")"))));
            
#line default
#line hidden
                EndContext();
#line 53 "C:\Dev\Git\TELLEZO\src\Presentation\WebSite\Views\Country\GridCountry.cshtml"
                                                                                                                }
            else
            {
#line default
#line hidden
                BeginContext(3584, 49, false);
#line 56 "C:\Dev\Git\TELLEZO\src\Presentation\WebSite\Views\Country\GridCountry.cshtml"
           // This branch runs when "Grid" is not visible, writing the result of the view component
           // in place of the grid.
           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                EndContext();
#line 56 "C:\Dev\Git\TELLEZO\src\Presentation\WebSite\Views\Country\GridCountry.cshtml"
                                                                   
            }

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// Each property marked RazorInject is assigned when the page is activated, before
        /// ExecuteAsync runs. Component is used for the fallback message and Html for the grid.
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
        public IHtmlHelper<WebSite.Models.Extender.CountryViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
