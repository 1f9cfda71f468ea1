#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_CorporateSector_GridCorporateSector_cshtml), @"mvc.1.0.view", @"/Views/CorporateSector/GridCorporateSector.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Http;

#line default
#line hidden
#line 2 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Http.Authentication;

#line default
#line hidden
#line 3 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using System;

#line default
#line hidden
#line 4 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 5 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using System.Security.Principal;

#line default
#line hidden
#line 6 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#line 7 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#line 8 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Routing;

#line default
#line hidden
#line 10 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using WebSite;

#line default
#line hidden
#line 11 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using WebSite.Models;

#line default
#line hidden
#line 12 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using WebSite.Models.Extender;

#line default
#line hidden
#line 13 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using System.Security.Claims;

#line default
#line hidden
#line 14 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Http;

#line default
#line hidden
#line 15 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Http.Features;

#line default
#line hidden
#line 16 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Indigo.Sinapsis.Core.Domain.Membership;

#line default
#line hidden
#line 17 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Indigo.Sinapsis.Core.Service.Membership;

#line default
#line hidden
#line 18 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Indigo.Sinapsis.Core.Domain;

#line default
#line hidden
#line 19 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using DevExpress.AspNetCore;

#line default
#line hidden
#line 20 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using DevExpress.XtraReports.UI;

#line default
#line hidden
#line 21 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using DevExpress.Utils;

#line default
#line hidden
#line 22 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Kendo.Mvc;

#line default
#line hidden
#line 23 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Kendo.Mvc.UI;

#line default
#line hidden
#line 24 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Kendo.Mvc.UI.Fluent;

#line default
#line hidden
#line 25 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Kendo.Mvc.Extensions;

#line default
#line hidden
#line 26 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Kendo.Mvc.Utils;

#line default
#line hidden
#line 27 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 28 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using System.Linq.Expressions;

#line default
#line hidden
#line 29 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#line 30 "/Source/Workspace/Projects/Sinapsis/UI.WebAdmin/Views/_ViewImports.cshtml"
using Indigo.Sinapsis.Core.Domain.IFF;

#line default
#line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/CorporateSector/GridCorporateSector.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"a3f6b984b2623b808da5e3ad84bbcb316be14c07ef907d691dd286f46eb53936", @"/CorporateSector/GridCorporateSector.cshtml")]
    public class _Views_CorporateSector_GridCorporateSector_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.CorporateSectorViewModel>
    {
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.CorporateSectorViewModel> Html { get; private set; }
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(116, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 6 "/CorporateSector/GridCorporateSector.cshtml"
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CorporateSectorGrid")).FirstOrDefault().DomainObjectRoleVisible)
{

#line default
#line hidden
            BeginContext(325, 3458, false);
#line 7 "/CorporateSector/GridCorporateSector.cshtml"
Write(Html.Kendo().Grid<CorporateSector<Guid>>().Name("CorporateSectorGrid").Columns(columns =>
          {
              columns.Bound(o => o.CorporateSectorID).Title("Id").Hidden();
              columns.Bound(o => o.CorporateSectorName).Title("Sector corporativo").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CorporateSectorName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb =>
              {
                  ftb.Cell(cell =>
                  {
                      cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                  });
              }).Width(700);
              columns.Command(command =>
              {
                  command.Custom("Editar").Text(" ").HtmlAttributes(new { @title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
                  command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { @title = "Eliminar" });
              }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" }).Width(710);
          }).HtmlAttributes(new { @class = "grid-scroll" })
          .Reorderable(reorder => reorder.Columns(true))
          .Sortable().Pageable()
          .Resizable(resize => resize.Columns(true))
          .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
          .DataSource(dataSource => dataSource
                .Custom()
                .Type("aspnetmvc-ajax")
                .Sort(sort => { sort.Add("CorporateSectorName").Ascending(); })
                .PageSize(10)
                .ServerPaging(true)
                .ServerSorting(true)
                .ServerFiltering(true)
                .Transport(transport =>
                {
                    transport.Read(read => read.Action("GetList", "CorporateSector"));
                    transport.Destroy(update => update.Action("Delete", "CorporateSector"));
                })
                .Schema(schema => schema
                        .Data("Data")
                        .Total("Total")
                        .Model(model =>
                        {
                            model.Id(p => p.CorporateSectorID);
                        })
                        .Errors("Errors")
                )
                .Events(events => events.Error("grid_error(\"CorporateSectorGrid\")"))
          ));

#line default
#line hidden
            EndContext();
#line 45 "/CorporateSector/GridCorporateSector.cshtml"
           }
    else
    {

#line default
#line hidden
            BeginContext(3801, 49, false);
            Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 48 "/CorporateSector/GridCorporateSector.cshtml"
     }

#line default
#line hidden
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
