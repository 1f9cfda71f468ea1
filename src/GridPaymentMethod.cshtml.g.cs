#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PaymentMethod_GridPaymentMethod_cshtml), @"mvc.1.0.view", @"/Views/PaymentMethod/GridPaymentMethod.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "E:\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Views\PaymentMethod\GridPaymentMethod.cshtml"
using Kendo.Mvc.UI;

#line default
#line hidden
    using Microsoft.AspNetCore.Html;

#line 2 "E:\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Views\PaymentMethod\GridPaymentMethod.cshtml"
using WebSite.Models.Extender;

#line default
#line hidden


    public class _Views_PaymentMethod_GridPaymentMethod_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PaymentMethodViewModel>
    {
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(112, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 4 "E:\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Views\PaymentMethod\GridPaymentMethod.cshtml"
  
    if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault().DomainObjectRoleVisible)
    {

#line default
#line hidden
            BeginContext(306, 4103, false);
#line 6 "E:\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Views\PaymentMethod\GridPaymentMethod.cshtml"
Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.IFF.PaymentMethod<Guid>>()
    .Name("Grid")
    .Columns(columns =>
    {
        columns.Bound(o => o.PaymentMethodID).Title("Id").Hidden();
        columns.Bound(o => o.PaymentMethodName).Title("Nombre").Width(470).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PaymentMethodName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
        {
            cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
        }));
        columns.Bound(o => o.PaymentMethodWeight).Title("Peso").Width(470).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PaymentMethodWeight")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
        {
            cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
        }));
        columns.Command(command => { command.Custom("Editar").Text(" ").HtmlAttributes(new { title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil"); command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" }); }).Width(470).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" });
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
        .Sort(sort => sort.Add("PaymentMethodName").Ascending())
        .PageSize(10)
        .ServerPaging(true)
        .ServerSorting(true)
        .ServerFiltering(true)
        .Transport(transport =>
        {
            transport.Read(read => read.Action("GetList", "PaymentMethod"));
            transport.Destroy(update => update.Action("Delete", "PaymentMethod"));
        })
        .Schema(schema => schema
            .Data("Data")
            .Total("Total")
            .Model(model => model.Id(p => p.PaymentMethodID))
            .Errors("Errors")
        )
        .Events(events => events.Error("grid_error(\"Grid\")"))
    ));

#line default
#line hidden
            EndContext();
#line 39 "E:\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Views\PaymentMethod\GridPaymentMethod.cshtml"
}
else
{

#line default
#line hidden
            BeginContext(4427, 49, false);
#line 41 "E:\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Views\PaymentMethod\GridPaymentMethod.cshtml"
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 41 "E:\Sinapsis\Indigo.Sinapsis.UI.WebAdmin\Views\PaymentMethod\GridPaymentMethod.cshtml"
      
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
        public IHtmlHelper<WebSite.Models.Extender.PaymentMethodViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
