#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_RiskLevel_GridRiskLevel_cshtml), @"mvc.1.0.view", @"/Views/RiskLevel/GridRiskLevel.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    #line 1 "C:\ProjectDotNetCore\GalsavelNotices\Sinapsis\UI\WebAdmin\Views\RiskLevel\GridRiskLevel.cshtml"
    using Kendo.Mvc.UI;

#line default
#line hidden
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc.Razor.TagHelpers;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using Microsoft.AspNetCore.Mvc;

    public class _Views_RiskLevel_GridRiskLevel_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.RiskLevelViewModel>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            BeginContext(108, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 3 "C:\ProjectDotNetCore\GalsavelNotices\Sinapsis\UI\WebAdmin\Views\RiskLevel\GridRiskLevel.cshtml"
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault().DomainObjectRoleVisible)
{

#line default
#line hidden
            BeginContext(302, 3657, false);
#line 4 "C:\ProjectDotNetCore\GalsavelNotices\Sinapsis\UI\WebAdmin\Views\RiskLevel\GridRiskLevel.cshtml"
Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.IFF.RiskLevel<Guid>>().Name("Grid")
    .Columns(columns =>
    {
        columns.Bound(o => o.RiskLevelID).Title("Id").Hidden();
        columns.Bound(o => o.RiskLevelName).Title("Nombre").Width(470).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("RiskLevelName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains)));
        columns.Bound(o => o.RiskLevelIndex).Title("Indice").Width(470).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("RiskLevelIndex")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false)));
        columns.Command(command => {
            command.Custom("Editar").Text(" ").HtmlAttributes(new { @title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
            command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { @title = "Eliminar" });
        }).Width(470).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" });
    })
        .HtmlAttributes(new { @class = "grid-scroll" })
        .Reorderable(reorder => reorder.Columns(true))
        .Sortable()
        .Pageable()
        .Scrollable()
        .Resizable(resize => resize.Columns(true))
        .Filterable(ftb => ftb.Mode(GridFilterMode.Menu))
        .DataSource(dataSource => dataSource
            .Custom()
            .Type("aspnetmvc-ajax")
            .Sort(sort => { sort.Add("RiskLevelName").Ascending(); })
            .PageSize(10)
            .ServerPaging(true)
            .ServerSorting(true)
            .ServerFiltering(true)
            .Transport(transport => transport.Read(read => read.Action("GetList", "RiskLevel")).Destroy(update => update.Action("Delete", "RiskLevel")))
            .Schema(schema => schema.Data("Data").Total("Total").Model(model => { model.Id(p => p.RiskLevelID); })
                .Errors("Errors")
            )
            .Events(events => events.Error("grid_error(\"Grid\")"))
        )
    );
#line default
#line hidden
            EndContext();
#line 31 "C:\ProjectDotNetCore\GalsavelNotices\Sinapsis\UI\WebAdmin\Views\RiskLevel\GridRiskLevel.cshtml"
}
else
{

#line default
#line hidden
            BeginContext(3977, 49, false);
#line 33 "C:\ProjectDotNetCore\GalsavelNotices\Sinapsis\UI\WebAdmin\Views\RiskLevel\GridRiskLevel.cshtml"
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 33 "C:\ProjectDotNetCore\GalsavelNotices\Sinapsis\UI\WebAdmin\Views\RiskLevel\GridRiskLevel.cshtml"
                                                       
}

#line default
#line hidden
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.RiskLevelViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
