#pragma checksum "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "915e7aeb94d4976899a66287a58b76e81ea9f9f7"
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_Category_GridCategory_cshtml), @"mvc.1.0.view", @"/Views/Category/GridCategory.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
using System.Data.Entity;

#line default
#line hidden
#line 2 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
using System.Data.Entity.SqlServer;

#line default
#line hidden
#line 3 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
using DevExpress.XtraPrinting;

#line default
#line hidden
#line 4 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
using Indigo.Sinapsis.Core.Configuration;

#line default
#line hidden
#line 5 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
using Indigo.Sinapsis.Core.Domain;

#line default
#line hidden
#line 6 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
using Indigo.Sinapsis.Core.Domain.Company;

#line default
#line hidden
#line 7 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
using Indigo.Sinapsis.Core.Domain.Contrato;

#line default
#line hidden
#line 8 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
using Indigo.Sinapsis.Core.Domain.IFF;

#line default
#line hidden
#line 9 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
using Indigo.Sinapsis.Core.Domain.Membership;

#line default
#line hidden
#line 10 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
using Indigo.Sinapsis.Core.Domain.RH;

#line default
#line hidden
#line 11 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
using Kendo.Mvc.Extensions;

#line default
#line hidden
#line 12 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
using Kendo.Mvc.UI;

#line default
#line hidden
#line 13 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
using WebSite.Models;

#line default
#line hidden
    public class _Views_Category_GridCategory_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.CategoryViewModel>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(109, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 15 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
 if(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault().DomainObjectRoleVisible) { 

#line default
#line hidden
            BeginContext(303, 4212, false);
#line 16 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
Write(Html.Kendo().Grid<Category<Guid>>()
                .Name("Grid")
                .Columns(columns =>
                {
                    columns.Bound(o => o.CategoryID).Title("Id").Hidden(true);
                    columns.Bound(o => o.CategoryName).Title("Categoria").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryName")).FirstOrDefault().DomainObjectRoleVisible)
                    .Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }); });
                    columns.Bound(o => o.CategoryWeight).Title("Peso").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryWeight")).FirstOrDefault().DomainObjectRoleVisible)
                    .Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }); });
                    columns.Command(command => {
                        command.Custom("Editar").Text(" ").HtmlAttributes(new { Title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
                        command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { Title = "Eliminar" });
                    }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" }); ;
                }).HtmlAttributes(new { @class = "grid-scroll" })
                 .Reorderable(reorder => { reorder.Columns(true); }).Sortable().Pageable().Resizable(resize => { resize.Columns(true); }).Filterable(ftb => { ftb.Mode(GridFilterMode.Menu); })
                .DataSource(dataSource => dataSource.Custom().Type("aspnetmvc-ajax").Sort(sort => { sort.Add("CategoryName").Ascending(); })
                  .PageSize(5).ServerPaging(true).ServerSorting(true).ServerFiltering(true).Transport(transport =>
                  {
                      transport.Read(read => { read.Action("GetList", "Category"); }).Destroy(update => {update.Action("Delete", "Category"); });
                  })                  
                  .Schema(schema => schema
                      .Data("Data")                      
                      .Model(model => {
                          model.Id(p => p.CategoryID);
                      })
                      .Total("Total")
                      .Errors("Errors")
                 ) .Events(events => events.Error("grid_error(\"Grid\")"))
                ));

#line default
#line hidden
            EndContext();
#line 40 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
}
else
{

#line default
#line hidden
            BeginContext(4533, 49, false);
#line 43 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 44 "/home/devuser/Documentos/Zallator.Indigo.Sinapsis/Zallator.Indigo.Sinapsis.UI.WebAdmin/Views/Category/GridCategory.cshtml"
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.CategoryViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
