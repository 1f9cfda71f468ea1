/*
 * Renders the BiddingSystem conflicts view for a bidding view model: hidden inputs for its
 * HasLockProducts flag, then a Kendo grid of bidder offers (BiddingOfferSupplier rows keyed by
 * Guid). The grid fetches its rows once over AJAX from the ReadGridConflictsAwardMassive action,
 * passing the same flag. After that, it pages, sorts and filters them in the browser.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_GridConflictsAwardMassive_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/GridConflictsAwardMassive.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using Kendo.Mvc.UI;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewComponents;
    public class _Views_BiddingSystem_GridConflictsAwardMassive_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page in order: line breaks, the hidden fields, then the grid's markup and
        /// script. It awaits nothing, which is why warning 1998 is switched off around it.
        /// </summary>
        public async override System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(61, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(113, 38, false);
            // Emits a hidden input holding the model's HasLockProducts value, so the flag is
            // present in the rendered form.
            Write(Html.HiddenFor(m => m.HasLockProducts));
            EndContext();
            BeginContext(151, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(208, 38, false);
            Write(Html.HiddenFor(m => m.HasLockProducts));
            EndContext();
            BeginContext(246, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(250, 1740, false);
            Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Bidding.BiddingOfferSupplier<System.Guid>>()
                .Name("gridexcel").Columns(columns =>
                {
                    // The key column stays in each row's data but is hidden and cannot be
                    // filtered.
                    columns.Bound(p => p.BiddingOfferSupplierID).Filterable(false).Hidden(true);
                    // SKU and name columns each filter by substring ("contains"), with the
                    // operator picker hidden, so typing part of a code or name narrows the rows.
                    columns.Bound(p => p.BiddingProduct.Product.ProductSKU).Title("Código").Width(150).Filterable(ftb =>
                    {
                        ftb.Cell(cell => cell.Operator("contains").SuggestionOperator(FilterType.Contains).ShowOperators(false));
                    });
                    columns.Bound(p => p.BiddingProduct.Product.ProductName).Title("Nombre").Width(150).Filterable(ftb =>
                    {
                        ftb.Cell(cell => cell.Operator("contains").SuggestionOperator(FilterType.Contains).ShowOperators(false));
                    });
                })
                .HtmlAttributes(new { @class = "grid-scroll" })
                .Reorderable(reorder => reorder.Columns(true))
               .Sortable()
               .Pageable()
               .Resizable(resize => resize.Columns(true))
                .Filterable(ftb =>
                {
                    ftb.Mode(GridFilterMode.Menu);
                })
               .DataSource(dataSource => dataSource.Custom().
                    Type("aspnetmvc-ajax").
                    PageSize(10).
                    ServerPaging(false).
                    ServerSorting(false).
                    ServerFiltering(false).
                    Transport(transport =>
                    {
                    transport.Read(read =>
                    {
                        // hasLockProducts is taken from the model when the page renders, not read
                        // from the hidden input later.
                        read.Action("ReadGridConflictsAwardMassive", "BiddingSystem", new { hasLockProducts = Model.HasLockProducts });
                    });
                    })
                    .Schema(schema =>
                    {
                    // The action's JSON must name its rows, count and errors "Data", "Total" and
                    // "Errors", or the grid shows nothing.
                    schema.Data("Data")
                        .Total("Total")
                        .Errors("Errors");
                    }))

                    );
            EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// These helpers are injected before ExecuteAsync runs; Html is typed to the bidding view
        /// model.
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
        public IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
