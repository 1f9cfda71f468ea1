/*
 * Renders the admin grid of contract reasons, gated by role visibility entries in the view model's
 * MemberShip.Data list. If the entry named "GridGenerateContractReason" is visible, it writes a
 * Kendo grid bound to GenerateContractReason<Guid>. That grid reads and deletes rows through the
 * GenerateContractReason controller, with paging, sorting and filtering done on the server ten
 * rows at a time. Otherwise it writes the output of the "UIMessageNoVisible" view component.
 * Further entries, looked up by name, decide whether the name column and the command column show.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_GenerateContractReason_GridGenerateContractReason_cshtml), @"mvc.1.0.view", @"/Views/GenerateContractReason/GridGenerateContractReason.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Razor.Internal;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
using WebSite;
using WebSite.Models;
using Kendo.Mvc.UI;
using Indigo.Sinapsis.Core.Domain.IFF;
using WebSite.Models.Extender;
    /// <summary>
    /// The page model is GenerateContractReasonViewModel. Every visibility check below takes the
    /// first MemberShip.Data entry whose DomainObjectName matches a fixed string and reads its
    /// DomainObjectRoleVisible flag.
    /// </summary>
    public class _Views_GenerateContractReason_GridGenerateContractReason_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.GenerateContractReasonViewModel>
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            // This one flag picks between the whole grid and the not-visible message, so nothing
            // else on the page renders when it is false.
            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridGenerateContractReason")).FirstOrDefault().DomainObjectRoleVisible)
            {
                BeginContext(337, 4078, false);
                Write(
#line 10 "C:\Code\Indigo.Sinapsis.Dev - IFF\Indigo.Sinapsis.UI.WebAdmin\Views\GenerateContractReason\GridGenerateContractReason.cshtml"
      Html.Kendo().Grid<GenerateContractReason<Guid>>()
            .Name("GridGenerateContractReason")
            .Columns(columns =>
            {
                // The ID column stays bound though hidden because the schema uses it as the model
                // Id, which Destroy requests and the default sort rely on.
                columns.Bound(o => o.GenerateContractReasonID).Hidden(true);
                // In the row filter, this cell matches on "contains" with the operator picker
                // hidden.
                columns.Bound(o => o.GenerateContractReasonName).Title("Razon").Width(700).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GenerateContractReasonName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); }));
                // Both buttons have blank text and show only icons. Clicks call client-side
                // functions named open4Edit and Delete, and the "Command" entry controls the
                // column's visibility.
                columns.Command(command => { command.Custom("Editar").Text(" ").HtmlAttributes(new { @class = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil"); command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { @class = "Eliminar" }); }).Width(710).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { @style = "text-align: center;" });
            })
    .HtmlAttributes(new { @class = "grid-scroll" })
    .Reorderable(reorder => reorder.Columns(true))
    .Scrollable()
    .Sortable()
    .Pageable()
    .Scrollable()
    .Resizable(resize => resize.Columns(true))
    .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
    .DataSource(dataSource => dataSource
        .Custom()
        .Type("aspnetmvc-ajax")
        .Sort(sort => sort.Add("GenerateContractReasonID").Ascending())
        .PageSize(10)
        .ServerPaging(true)
        .ServerSorting(true)
        .ServerFiltering(true)
        .Transport(transport =>
        {
            // Every page, sort or filter change sends a new request to GetList. Results are read
            // from the response's Data, Total and Errors fields.
            transport.Read(read => read.Action("GetList", "GenerateContractReason"));
            // Removed rows go to the controller's Delete action, keyed by
            // GenerateContractReasonID.
            transport.Destroy(update => update.Action("Delete", "GenerateContractReason"));
        })
        .Schema(schema => schema
        .Data("Data")
        .Total("Total")
        .Model(model => model.Id(p => p.GenerateContractReasonID))
        .Errors("Errors"))
        .Events(events => events
        .Error("grid_error(\"GridGenerateContractReason\")"))
)); 

#line default
#line hidden
                EndContext();
            }
            else
            {
                BeginContext(4433, 49, false);
#line 36 "C:\Code\Indigo.Sinapsis.Dev - IFF\Indigo.Sinapsis.UI.WebAdmin\Views\GenerateContractReason\GridGenerateContractReason.cshtml"
// This call goes through the injected Component helper declared below.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                EndContext();
            }
        }
        #pragma warning restore 1998
        [RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [RazorInject]
        public IUrlHelper Url { get; private set; }
        [RazorInject]
        public IViewComponentHelper Component { get; private set; }
        [RazorInject]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html supplies the Kendo() entry point used to build the grid.
        /// </summary>
        [RazorInject]
        public IHtmlHelper<WebSite.Models.Extender.GenerateContractReasonViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
