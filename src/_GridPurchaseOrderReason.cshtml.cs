/*
 * Renders the purchase order reason section as a Kendo grid, gated by the role-visibility flags in
 * Model.MemberShip.Data. Each gate takes the first membership entry whose DomainObjectName matches
 * a fixed key and reads its DomainObjectRoleVisible. The key "GridPurchaseOrderReason" gates the
 * whole grid, while "PurchaseOrderReasonName" and "Command" gate single columns. When the grid is
 * shown, the browser loads rows through the GetList action and removes them through the Delete
 * action of the PurchaseOrderReason controller. Otherwise the UIMessageNoVisible view component is
 * rendered in its place.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PurchaseOrderReason_GridPurchaseOrderReason_cshtml), @"mvc.1.0.view", @"/Views/PurchaseOrderReason/GridPurchaseOrderReason.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Text.Encodings.Web;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Kendo.Mvc.UI;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Indigo.Sinapsis.Core.Domain.IFF;
    using WebSite.Models.Extender;
    using Indigo.Sinapsis.Core.Domain;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc;

    /// <summary>
    /// The SHA1 checksum attributes identify the view file and the two _ViewImports files whose
    /// content this class reflects.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"38e10ffc1bb61eb3c2ef26f6f9ca90689ffa5f67", @"/Views/PurchaseOrderReason/_GridPurchaseOrderReason.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"932cca954728daaa1c10f84f62ec9105dbd97448", @"/Views/Shared/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"d9270d8a550630128d165e11f7a711e8738cefa6", @"/_ViewImports.cshtml")]
    public class _Views_PurchaseOrderReason_GridPurchaseOrderReason_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PurchaseOrderReasonViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page output, with each Write wrapped in a BeginContext/EndContext pair so its
        /// output span is tracked.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
 // Only the first entry with this name counts, so a later duplicate named
 // "GridPurchaseOrderReason" has no effect on whether the grid appears.
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridPurchaseOrderReason")).FirstOrDefault().DomainObjectRoleVisible)
{
    BeginContext(331, 4050, false);
    // Paging, sorting and filtering all run on the server. The grid asks for 10 rows per page,
    // starts sorted by PurchaseOrderReasonID ascending and reads responses in the aspnetmvc-ajax
    // shape, taking rows from Data, the row count from Total and failures from Errors. Any error
    // goes to the client function grid_error together with the grid name.
    Write(Html.Kendo().Grid<PurchaseOrderReason<Guid>>()
               .Name("GridPurchaseOrderReason")
               .Columns(columns =>
               {
                   // The ID stays bound even though it is hidden, because the schema names it as
                   // the model id that identifies each row.
                   columns.Bound(o => o.PurchaseOrderReasonID).Hidden(true);
                   // The filter cell for the name matches with "contains" and hides the operator
                   // picker, so typing any fragment of a name narrows the rows.
                   columns.Bound(o => o.PurchaseOrderReasonName)
     .Title("Nombre ")
     .Width(700).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchaseOrderReasonName")).FirstOrDefault().DomainObjectRoleVisible)
     .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));

                   // Both buttons show only an icon, since their text is a single blank, and use
                   // their title as a tooltip. Clicking one calls the client-side function
                   // open4Edit or Delete, so both functions must exist on the page.
                   columns.Command(command =>
                   {
                       command.Custom("Editar").Text(" ").HtmlAttributes(new { title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
                       command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" });

                   }).Width(693).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" });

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
                 .Sort(sort => sort.Add("PurchaseOrderReasonID").Ascending())
                 .PageSize(10)
                 .ServerPaging(true)
                 .ServerSorting(true)
                 .ServerFiltering(true)
                 .Transport(transport =>
                 {
                     transport.Read(read =>
                     {
                         read.Action("GetList", "PurchaseOrderReason");
                     })
                     .Destroy(update =>
                     {
                         update.Action("Delete", "PurchaseOrderReason");
                     });
                 })
                 .Schema(schema => schema
                     .Data("Data")
                     .Total("Total")
                     .Model(model => model.Id(p => p.PurchaseOrderReasonID))
                     .Errors("Errors"))
             .Events(events => events.Error("grid_error(\"GridPurchaseOrderReason\")")))
    );
    EndContext();
}
else
{
    BeginContext(4399, 49, false);
// Rendered instead of the grid whenever the grid's visibility flag is false.
Write(await Component.InvokeAsync("UIMessageNoVisible"));
    EndContext();
}
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework fills these properties through injection before ExecuteAsync runs; of them
        /// this view uses only Html and Component.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.PurchaseOrderReasonViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
