#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_GeographicalState_GridGeographicalState_cshtml), @"mvc.1.0.view", @"/Views/GeographicalState/GridGeographicalState.cshtml")]
namespace AspNetCore
{
    #line hidden
	using System;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Threading.Tasks;
	using Microsoft.AspNetCore.Mvc;
	using Microsoft.AspNetCore.Mvc.ViewComponents;
	using Microsoft.AspNetCore.Mvc.ViewFeatures;
	using Microsoft.AspNetCore.Mvc.Rendering;
	using Kendo.Mvc.UI;
	
	public class _Views_GeographicalState_GridGeographicalState_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.GeographicalStateViewModel>
	{
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(118, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 3 "/__.d_GeographicalState/GridGeographicalState.cshtml"
   if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridGeographicalState")).FirstOrDefault().DomainObjectRoleVisible)
{

#line default
#line hidden
            BeginContext(329, 3954, false);
#line 6 "/__.d_GeographicalState/GridGeographicalState.cshtml"
Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.IFF.GeographicalState<Guid>>()
        .Name("GridGeographicalState")
    .Columns(columns =>
    {
        columns.Bound(o => o.GeographicalStateID).Title("Id").Hidden(true);
        columns.Bound(o => o.GeographicalStateName).Title("Nombre")
            .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GeographicalStateName")).FirstOrDefault().DomainObjectRoleVisible)
        .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains))).Width(500);
        columns.Bound(o => o.Country.CountryName).Title("País")
            .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CountryName")).FirstOrDefault().DomainObjectRoleVisible)
        .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains))).Width(500);
        columns.Command(command =>
        {
            command.Custom("Editar")
                .Text(" ").HtmlAttributes(new { @title = "Editar" })
                .Click("open4Edit").IconClass("fa fa-pencil");
            command.Custom("Eliminar")
                .Text(" ")
                .Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { @title = "Eliminar" });
        }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible)
        .HtmlAttributes(new { @style = "text-align: center;" }).Width(393);
    })
    .HtmlAttributes(new { @class = "grid-scroll" })
    .Reorderable(reorder => reorder.Columns(true))
        .Sortable()
        .Pageable().Scrollable()
        .Resizable(resize => resize.Columns(true))
            .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
    .DataSource(dataSource => dataSource.Custom().Sort(sort =>
    {
        sort.Add("GeographicalStateName").Ascending();
    }).PageSize(10)
            .ServerPaging(true)
            .ServerSorting(true)
            .ServerFiltering(true)
    .Transport(transport =>
    {
        transport.Read(read =>
        {
            read.Action("GetList", "GeographicalState");
        }).Destroy(update =>
        {
            update.Action("Delete", "GeographicalState");
        });
    })
    .Schema(schema => schema
        .Data("Data")
        .Model(model => model.Id(p => p.GeographicalStateID))
        .Total("Total")
        .Errors("Errors")
    ).Type("aspnetmvc-ajax").Events(events => events.Error("grid_error(\"GridGeographicalState\")")            )
    ));

#line default
#line hidden
            EndContext();
#line 54 "/__.d_GeographicalState/GridGeographicalState.cshtml"
   } else { 

#line default
#line hidden
            BeginContext(4301, 49, false);
#line 54 "/__.d_GeographicalState/GridGeographicalState.cshtml"
             Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 54 "/__.d_GeographicalState/GridGeographicalState.cshtml"
                                                                   }

#line default
#line hidden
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.GeographicalStateViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
