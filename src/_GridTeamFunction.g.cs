#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_TeamFunction_GridTeamFunction_cshtml), @"mvc.1.0.view", @"/Views/TeamFunction/GridTeamFunction.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using System.Data;
    using Kendo.Mvc.UI;
    using WebSite;
    using WebSite.Helpers;
    using WebSite.Models.Extender;
    using WebSite.Models.Async;
    using Indigo.Sinapsis.Core.Domain;
    using Indigo.Sinapsis.Core.Domain.BusinessRule;
    using Indigo.Sinapsis.Core.Domain.IFF;
    using Indigo.Sinapsis.Core.Domain.Localization;
    using Indigo.Sinapsis.UI.WebAdmin;
    using Indigo.Sinapsis.UI.WebAdmin.Core;

    public class _Views_TeamFunction_GridTeamFunction_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.TeamFunctionViewModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault().DomainObjectRoleVisible)
{
Write(Html.Kendo().Grid<TeamFunction<Guid>>()
    .Name("Grid")
    .Columns(columns =>
    {
     columns.Bound(o => o.TeamFunctionID).Title("Id").Hidden();

     columns.Bound(o => o.TeamFunctionName)
     .Title("Función de equipo")
     .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("TeamFunctionName")).FirstOrDefault().DomainObjectRoleVisible)
     .Filterable(ftb =>
     {
         ftb.Cell(cell =>
         {
             cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
         });
     }).Width(800);

    columns.Command(command => { command.Custom("Editar").Text(" ").HtmlAttributes(new { @title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");                                                              
                                     command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { @title = "Eliminar" });

                            })
            .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible)
            .HtmlAttributes(new { style = "text-align: center;"})
            .Width(594);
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

        .Sort(sort => { sort.Add("TeamFunctionName").Ascending(); })
        .PageSize(10)
        .ServerPaging(true)
        .ServerSorting(true)
        .ServerFiltering(true)
        .Transport(transport =>
        {
            transport.Read(read =>
            {
                read.Action("GetList", "TeamFunction");
            });
            transport.Destroy(update =>
            {
                update.Action("Delete", "TeamFunction");
            });
        })
        .Schema(schema => schema
            .Data("Data")
            .Total("Total")
            .Model(model => model.Id(p => p.TeamFunctionID))
            .Errors("Errors")
        )
     .Events(events => events.Error("grid_error(\"Grid\")"))
    )
            );
}
else
{
Write(await Component.InvokeAsync("UIMessageNoVisible"));
}
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.TeamFunctionViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
