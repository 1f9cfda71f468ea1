/*
 * Renders the purchase order type list page registered under
 * /Views/PurchaseOrderType/GridPurchaseOrderType.cshtml. ExecuteAsync reads the model's membership
 * entries. When the "Grid" entry is visible, it writes a Kendo grid whose name column and command
 * column take their visibility from further named entries. Otherwise it writes the
 * UIMessageNoVisible view component. The grid pages, sorts and filters on the server, 10 rows at a
 * time sorted by name ascending, and reads through the PurchaseOrderType controller's GetList
 * action.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PurchaseOrderType_GridPurchaseOrderType_cshtml), @"mvc.1.0.view", @"/Views/PurchaseOrderType/GridPurchaseOrderType.cshtml")]
namespace AspNetCore
{
    #pragma warning disable 1591
    using System.Linq;
    using Kendo.Mvc.UI;
    using Microsoft.AspNetCore.Mvc.Rendering;

    public class _Views_PurchaseOrderType_GridPurchaseOrderType_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PurchaseOrderTypeViewModel>
    {
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(118, 2, true);
            WriteLiteral("\r\n");
            EndContext();
// The role entry named "Grid" decides whether the whole grid renders or the not-visible message
// does; without one, the message does.
if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault()?.DomainObjectRoleVisible == true)
{
            BeginContext(312, 3339, false);
Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.IFF.PurchaseOrderType<System.Guid>>()
    .Name("Grid")
    .Columns(columns =>
    {


        // Hidden key column; the schema's model Id names the same property, so each row keeps its
        // GUID for row commands and delete requests.
        columns.Bound(o => o.PurchaseOrderTypeID).Title("Id").Hidden();

        // Shown or hidden by the DomainObjectRoleVisible flag of the first membership entry named
        // "PurchaseOrderTypeName".
        columns.Bound(o => o.PurchaseOrderTypeName).Title("Tipo de orden de compra").Width(700)
                .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchaseOrderTypeName")).FirstOrDefault().DomainObjectRoleVisible)
                .Filterable(ftb => ftb
                .Cell(cell =>
                {
                    // The filter-row cell matches by substring with its operator menu hidden, so
                    // typing "loc" keeps a name such as "Compra local".
                    cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains);
                })
        );


        // This column's visibility comes from the first membership entry named "Command", so a
        // role can see the list without the edit and delete buttons.
        columns.Command(command => {

            // Text(" ") leaves only the pencil icon; clicking calls the page's client-side
            // open4Edit function.
            command.Custom("Editar")
            .Text(" ")
            .HtmlAttributes(new { @class = "Editar" })
            .Click("open4Edit")
            .IconClass("fa fa-pencil");

            // Clicking calls the client-side Delete function; the data source's Destroy transport
            // points at the controller's Delete action.
            command.Custom("Eliminar")
            .Text(" ")
            .Click("Delete")
            .IconClass("fa fa-trash-o")
           
            .HtmlAttributes(new { @class = "Eliminar" });

        })
       .Width(710).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" });

    })
    .HtmlAttributes(new { Class = "grid-scroll" })
    .Reorderable(reorder => reorder.Columns(true))
    .Sortable()
    .Pageable()
    .Scrollable()
    .Resizable(resize => resize.Columns(true))
    .Filterable(ftb => ftb.Mode(Kendo.Mvc.UI.GridFilterMode.Row))
    .DataSource(dataSource => dataSource
        .Custom()
        .Type("aspnetmvc-ajax")
        .Sort(sort =>sort
        .Add("PurchaseOrderTypeName")
        .Ascending())
        .PageSize(10)
        .ServerPaging(true)
        .ServerSorting(true)
        .ServerFiltering(true)
        .Transport(transport => { transport.Read(read => read.Action("GetList", "PurchaseOrderType"));
            // Reads and deletes go to the PurchaseOrderType controller. Responses must carry the
            // Data, Total and Errors fields the schema names, and errors are passed to
            // grid_error("Grid").
            transport.Destroy(update => update.Action("Delete", "PurchaseOrderType")); })
        .Schema(schema => schema.Data("Data").Total("Total").Model(model =>
        {
      
            // Row identity for destroy requests comes from PurchaseOrderTypeID.
            model.Id(p => p.PurchaseOrderTypeID);
        
        }).Errors("Errors"))
        .Events(events => events.Error("grid_error(\"Grid\")"))
    ));

            EndContext();
}
else {
            BeginContext(3669, 49, false);
// Reached when no "Grid" entry exists or its visible flag is false or null.
Write(await Component.InvokeAsync("UIMessageNoVisible"));
            EndContext();
}
        }
        /// <summary>
        /// These helpers are set by property injection before the page runs. The body uses Html to
        /// build the grid and Component to render the not-visible message.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.PurchaseOrderTypeViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
