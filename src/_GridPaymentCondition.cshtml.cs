/*
 * Renders the payment-condition grid as a Razor view typed to PaymentConditionViewModel.
 * Visibility comes from Model.MemberShip.Data, whose entries are matched by
 * DomainObject.DomainObjectName. If the "Grid" entry is visible, a Kendo grid of
 * PaymentCondition<Guid> is written; it reads and deletes rows through AJAX calls to the
 * PaymentCondition controller's GetList and Delete actions, with paging, sorting and filtering
 * done on the server. Otherwise the "UIMessageNoVisible" view component's output is written
 * instead.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PaymentCondition_GridPaymentCondition_cshtml), @"mvc.1.0.view", @"/Views/PaymentCondition/GridPaymentCondition.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
#line 1 "E:\Proyectos\Indigo.Sinapsis\Mvc\WebSite\Views\PaymentCondition\_GridPaymentCondition.cshtml"
using Kendo.Mvc.UI;

#line default
#line hidden
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"76ddb3c7fabca673051ea34967b47ef7a35a355e", @"/Views/PaymentCondition/_GridPaymentCondition.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"113266972b14d646a9f38ea2983aeedc5f662751", @"/_ViewImports.cshtml")]
    public class _Views_PaymentCondition_GridPaymentCondition_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PaymentConditionViewModel>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            // Each BeginContext/EndContext pair brackets one write and records the span of the
            // view source it came from; the last argument tells whether that span is literal text.
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(117, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 4 "E:\Proyectos\Indigo.Sinapsis\Mvc\WebSite\Views\PaymentCondition\_GridPaymentCondition.cshtml"
 // An entry named "Grid" must exist in MemberShip.Data: if none matches, FirstOrDefault returns
 // null and reading DomainObjectRoleVisible throws. The same rule holds for the
 // "PaymentConditionName" and "Command" lookups below.
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault().DomainObjectRoleVisible)
{

#line default
#line hidden
            BeginContext(311, 3574, false);
            Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.IFF.PaymentCondition<Guid>>()
        .Name("Grid")
        .Columns(columns =>
        {
            // The hidden Id column keeps PaymentConditionID in each row, which model.Id below
            // relies on to identify the record sent to Delete.
            columns.Bound(o => o.PaymentConditionID).Title("Id").Hidden();
            // The filter row cell uses a "contains" match with the operator picker hidden, so
            // typing "30" matches "Net 30 days".
            columns.Bound(o => o.PaymentConditionName).Title("Condición de pago").Width(700).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PaymentConditionName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => {ftb.Cell(cell =>{cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);});});
            // Both buttons have blank text and show only an icon with a tooltip. Clicking them
            // calls the client-side functions open4Edit and Delete.
            columns.Command(command => {command.Custom("Editar").Text(" ").HtmlAttributes(new { title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
                        command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" });
                        }).Width(693).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" });
        })
        .HtmlAttributes(new { @class = "grid-scroll"})
        .Reorderable(reorder => reorder.Columns(true))
        .Sortable()
        .Pageable()
        .Scrollable()
        .Resizable(resize => resize.Columns(true))
        .Filterable(ftb =>{ftb.Mode(GridFilterMode.Row);})
        .DataSource(dataSource => dataSource
            .Custom()
            .Type("aspnetmvc-ajax")
            .Sort(sort => sort.Add("PaymentConditionName").Ascending())
            .PageSize(10)
            .ServerPaging(true)
            .ServerSorting(true)
            .ServerFiltering(true)
            .Transport(transport =>
            {
                // With ServerPaging, ServerSorting and ServerFiltering on, each page, sort or
                // filter change re-reads GetList. The first request asks for 10 rows sorted by
                // PaymentConditionName ascending.
                transport.Read(read => read.Action("GetList", "PaymentCondition"));
                transport.Destroy(update => update.Action("Delete", "PaymentCondition"));
            })
            .Schema(schema => schema
                .Data("Data")
                .Total("Total")
                .Model(model =>
                {
                    // Declaring the Id lets the data source track each row by key, so a destroyed
                    // row is posted to Delete with its PaymentConditionID.
                    model.Id(p => p.PaymentConditionID); 
                })
                .Errors("Errors")
            )
            .Events(events =>
            {
                // The grid name is passed to grid_error so the client handler knows which grid
                // raised the error; server errors are read from the "Errors" field set in the
                // schema.
                events.Error("grid_error(\"Grid\")");
            })
        )); 

#line default
#line hidden
            EndContext();
#line 71 "E:\Proyectos\Indigo.Sinapsis\Mvc\WebSite\Views\PaymentCondition\_GridPaymentCondition.cshtml"
}
else
{

#line default
#line hidden
            BeginContext(3903, 49, false);
#line 73 "E:\Proyectos\Indigo.Sinapsis\Mvc\WebSite\Views\PaymentCondition\_GridPaymentCondition.cshtml"
   // Shown instead of the grid when the "Grid" entry is not visible.
   Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 74 "E:\Proyectos\Indigo.Sinapsis\Mvc\WebSite\Views\PaymentCondition\_GridPaymentCondition.cshtml"
}

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are filled by the Razor page activator before ExecuteAsync runs; Html
        /// and Component are used above.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.PaymentConditionViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
