/*
 * Renders the product type page. When the current membership marks the "Grid" domain object
 * visible, it writes a Kendo grid of product types. The grid reads pages from the ProductType
 * controller's GetList action and deletes rows through its Delete action. Otherwise the page shows
 * the UIMessageNoVisible view component. Column and command visibility come from the same lookup
 * of membership entries by domain object name.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_ProductType_GridProductType_cshtml), @"mvc.1.0.view", @"/Views/ProductType/GridProductType.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using Kendo.Mvc.UI;
    using Microsoft.AspNetCore.Mvc.Rendering;

    public class _Views_ProductType_GridProductType_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.ProductTypeViewModel>
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            // The first membership entry named "Grid" decides between the grid and the notice, so
            // Data must hold such an entry.
            if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Grid")).FirstOrDefault().DomainObjectRoleVisible)
            {
                BeginContext(304, 3293, false);
                Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.IFF.ProductType<Guid>>()
        .Name("Grid")
        .Columns(columns =>
        {
            columns.Bound(o => o.ProductTypeID).Title("Id").Hidden();
            // The column is shown only if the "ProductTypeName" entry is visible. Its filter row
            // matches by substring with the operator menu hidden, so typing "cam" keeps every name
            // containing "cam".
            columns.Bound(o => o.ProductTypeName).Title("Tipo de Producto").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ProductTypeName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains))).Width(1000);
            columns.Command(command =>
                {
                    // Both buttons show only an icon, with a blank text and a tooltip title.
                    // Clicks go to the page's JavaScript functions open4Edit and Delete.
                    command.Custom("Editar").Text(" ").HtmlAttributes(new { title = "Editar" }).Click("open4Edit").IconClass("fa fa-pencil");
                    command.Custom("Eliminar").Text(" ").Click("Delete").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" });
                }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" }).Width(393);
        })
        .HtmlAttributes(new { @class = "grid-scroll" })
        .Reorderable(reorder => reorder.Columns(true))
        .Sortable()
        .Pageable()
        .Scrollable()
        .Resizable(resize => resize.Columns(true))
        .Filterable(ftb => ftb.Mode(Kendo.Mvc.UI.GridFilterMode.Row))
        .DataSource(dataSource => dataSource
      .Custom()
      .Type("aspnetmvc-ajax")
      .Sort(sort => { sort.Add("ProductTypeName").Ascending(); })

      .PageSize(10)
      .ServerPaging(true)
      .ServerSorting(true)
      .ServerFiltering(true)
      .Transport(transport =>
      {
          // Paging, sorting and filtering all run on the server, starting at ten rows sorted by
          // name ascending. Each read sends that state in aspnetmvc-ajax form to GetList.
          transport.Read(read => read.Action("GetList", "ProductType"));
          // Destroy sends the removed row to ProductType/Delete, and the Id declared in the schema
          // model identifies that row.
          transport.Destroy(update => update.Action("Delete", "ProductType"));
      })
      .Schema(schema => schema
      .Data("Data")
      .Total("Total")
       .Model(model =>
       {
           // The reply must carry its rows in Data, the full row count in Total, and any failures
           // in Errors.
           model.Id(p => p.ProductTypeID);
       })
      .Errors("Errors")
      )
      .Events(events =>
      {
          // A reply with Errors filled calls grid_error with the grid's name.
          events.Error("grid_error(\"Grid\")");
      })
        )
    );
                EndContext();
            }
            else
            {
                BeginContext(3615, 49, false);
// Users without grid visibility get this notice in place of the table.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                EndContext();
            }
        }
        #pragma warning restore 1998
        /// <summary>
        /// These helpers are injected into the page; Html and Component are the ones the rendering
        /// above uses.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.ProductTypeViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
