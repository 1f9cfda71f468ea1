#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_Certification_GridCertification_cshtml), @"mvc.1.0.view", @"/Views/Certification/GridCertification.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "D:\IXNOLIO\Indigo.Sinapsis.2.0\WebSite\Indigo.Sinapsis.UI.WebAdmin\Views\Certification\GridCertification.cshtml"
    using Microsoft.AspNetCore.Razor.TagHelpers;

#line default
#line hidden
    using System.Threading.Tasks;
    using Kendo.Mvc.UI.Fluent;
    using Microsoft.AspNetCore.Html;
    using Kendo.Mvc.UI;
    using WebSite.Models.Extender;
    
    #line default
    #line hidden
#line 5 "D:\IXNOLIO\Indigo.Sinapsis.2.0\WebSite\Indigo.Sinapsis.UI.WebAdmin\Views\Certification\GridCertification.cshtml"
    using WebSite.Models;

#line default
#line hidden
    public class _Views_Certification_GridCertification_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<CertificationViewModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(112, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 11 "D:\IXNOLIO\Indigo.Sinapsis.2.0\WebSite\Indigo.Sinapsis.UI.WebAdmin\Views\Certification\GridCertification.cshtml"
     if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault().DomainObjectRoleVisible)
    {

#line default
#line hidden
            BeginContext(306, 4109, false);
#line 13 "D:\IXNOLIO\Indigo.Sinapsis.2.0\WebSite\Indigo.Sinapsis.UI.WebAdmin\Views\Certification\GridCertification.cshtml"
Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.IFF.Certification<Guid>>()
            .Name("Grid")
            .Columns(columns =>
             {
                 columns.Bound(o => o.CertificationID).Title("Id").Hidden();
                 columns.Bound(o => o.CertificationName).Title("Nombre").Width(705).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CertificationName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }));
                 columns.Bound(o => o.CertificationWeight).Title("Peso").Width(235).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CertificationWeight")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }));
                 columns.Command(command =>
                 {
                     command.Custom("Editar").Text(" ").HtmlAttributes(new { title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
                     command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar", });

                 }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).Width(453).HtmlAttributes(new { style = "text-align: center;" });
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
                .Sort(sort => { sort.Add("CertificationName").Ascending(); })
                .PageSize(10)                
                .ServerPaging(true)
                .ServerSorting(true)
                .ServerFiltering(true)                
                .Transport(transport =>
                {
                    transport.Read(read => read.Action("GetList", "Certification"));
                    transport.Destroy(update => update.Action("Delete", "Certification"));
                })
                .Schema(schema => schema
                    .Data("Data")
                    .Total("Total")
                    .Model(model => model.Id(p => p.CertificationID))
                    .Errors("Errors")
                )
                .Events(events => events.Error("grid_error(\"Grid\")"))
            )
    );

#line default
#line hidden
            EndContext();
#line 48 "D:\IXNOLIO\Indigo.Sinapsis.2.0\WebSite\Indigo.Sinapsis.UI.WebAdmin\Views\Certification\GridCertification.cshtml"


    }
    else
    {

#line default
#line hidden
            BeginContext(4433, 49, false);
#line 52 "D:\IXNOLIO\Indigo.Sinapsis.2.0\WebSite\Indigo.Sinapsis.UI.WebAdmin\Views\Certification\GridCertification.cshtml"
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 53 "D:\IXNOLIO\Indigo.Sinapsis.2.0\WebSite\Indigo.Sinapsis.UI.WebAdmin\Views\Certification\GridCertification.cshtml"
    }

#line default
#line hidden
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<CertificationViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
