/*
 * Renders a contract's category section for a ContractViewModel. It first writes a hidden
 * ContractID field. It then looks up the MemberShip entry named "gridcategory": if that entry is
 * visible, it renders a Kendo grid of contract categories that loads and deletes rows through
 * ContractSystem actions, and otherwise it shows the UIMessageNoVisible view component.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_ContractSystem_CategoryGrid_cshtml), @"mvc.1.0.view", @"/Views/ContractSystem/CategoryGrid.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Indigo.Sinapsis.Core.Domain.Contract;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Microsoft.AspNetCore.Mvc.Razor;

    public class _Views_ContractSystem_CategoryGrid_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.ContractViewModel>
    {
        /// <summary>
        /// These injected helpers are assigned by the Razor runtime before ExecuteAsync runs, so
        /// they are non-null during rendering.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.ContractViewModel> Html { get; private set; }
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            // Each BeginContext/EndContext pair brackets one write and marks the position and
            // length of the view source it comes from.
            BeginContext(62, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(114, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(170, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(173, 33, false);
// Emits a hidden input holding the contract's ID, so the page carries it regardless of which
// branch renders below.
Write(Html.HiddenFor(m => m.ContractID));

            EndContext();
            BeginContext(206, 2, true);
            WriteLiteral("\r\n");
            EndContext();
   // Requires exactly one usable "gridcategory" entry: if none matches, FirstOrDefault returns
   // null and reading DomainObjectRoleVisible throws instead of falling to the else branch.
   if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridcategory")).FirstOrDefault().DomainObjectRoleVisible)
  {

            BeginContext(356, 2601, false);
// The grid and its ajax data source are configured in a single Write, and the rendered output is
// emitted at this point.
Write(Html.Kendo().Grid<ContractCategory<Guid>>()
          .Name("gridcategory")
          .Columns(column =>
          {
              // Stays bound while hidden because the schema uses ContractCategoryID as the row id,
              // which the Destroy request relies on.
              column.Bound(p => p.ContractCategoryID).Filterable(false).Hidden();
              // Visibility follows the "CategoryName" MemberShip entry, which carries the same
              // null-lookup requirement as the grid check.
              column.Bound(p => p.Category.CategoryName).Title("Categoría")
              .Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryName")).FirstOrDefault().DomainObjectRoleVisible)
              .Filterable(ftb => ftb.Cell(cell =>
              {
                  cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
              }));
          })
          .HtmlAttributes(new { @class = "grid-scroll" })
          .Reorderable(reorder => reorder.Columns(true))
          .Scrollable()
          .Sortable()
          .Pageable()
          .Resizable(resize => resize.Columns(true))
          .Filterable(ftb => ftb.Mode(GridFilterMode.Menu))
          .DataSource(dataSource => dataSource
          .Custom()
          .Type("aspnetmvc-ajax")
          .Transport(transport =>
          {
              // Sends ContractID with every read, and paging, sorting and filtering are all done
              // on the server, so ReadCategory must return Data, Total and Errors fields.
              transport.Read(read => read.Action("ReadCategory", "ContractSystem", new { ContractID = Model.ContractID }));
              transport.Destroy(update => update.Action("DeleteCategory", "ContractSystem"));
          })
          .Sort(sort => sort.Add("Category.CategoryName").Ascending())
          .PageSize(10)
          .ServerPaging(true)
          .ServerSorting(true)
          .ServerFiltering(true)
          .Schema(schema => schema
                .Model(model => model.Id(p => p.ContractCategoryID))
                .Data("Data")
                .Total("Total")
                .Errors("Errors"))
    )
);

            EndContext();
  }
  else
  {

            BeginContext(2975, 49, false);
// Fallback shown when the grid is hidden for the current membership.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

            EndContext();
  }

        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
