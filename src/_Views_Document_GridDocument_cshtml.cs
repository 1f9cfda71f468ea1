/*
 * Renders a Kendo UI grid of Guid-keyed documents with a hidden Id column, a name column and a
 * read-only checkbox showing whether each document has a template. Rows come by AJAX from the
 * Document controller's GetList action, which must page, sort and filter, because all three are
 * set to run on the server. The initial view is ten rows per page, sorted by DocumentName
 * ascending. Deletes post to the Delete action, and rows are keyed by DocumentID. Errors returned
 * in the response's Errors field are passed to grid_error("Grid").
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_Document_GridDocument_cshtml), @"mvc.1.0.view", @"/Views/Document/GridDocument.cshtml")]
namespace AspNetCore
{
    #line 1 "/Views/Document/GridDocument.cshtml"
    using System;

    #line default
    #line hidden
    using System.Linq;
    using System.Threading.Tasks;
    using Indigo.Sinapsis.Core.Domain.IFF;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Kendo.Mvc.UI;

    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"7983b0aefd8563615f7b636abdd9503480019e4f", @"/Views/Document/GridDocument.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"d3bd6d3ed33ab4856ef975f8e3eb373d30cdfacc", @"/_ViewImports.cshtml")]
    public class _Views_Document_GridDocument_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.DocumentViewModel>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            // Each BeginContext/EndContext pair tags the output with its span in the view markup
            // (offset, length, literal or not). This pair and the next write the two line breaks
            // before the grid.
            BeginContext(57, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(163, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(167, 2790, false);
#line 2 "/Views/Document/GridDocument.cshtml"
// The whole grid, its HTML and its initialisation script, goes out through a single Write call.
Write(Html.Kendo().Grid<Document<Guid>>().Name("Grid")
       .Columns(columns =>
       {
           columns.Bound(o => o.DocumentID)
           .Title("Id")
           .Hidden();

           columns.Bound(o => o.DocumentName)
           .Title("Nombre")
           .Width(1155)
            .Filterable(ftb => ftb.Cell(cell =>
            {
                // Typing in the filter row always uses "contains", with no operator picker, and
                // suggestions match the same way.
                cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
            }));

           // The Kendo client template emits checked='checked' only when HasTemplate is true, and
           // the input is disabled so it cannot be edited.
           columns.Bound(o => o.HasTemplate)
           .Title("¿Tiene Plantilla?")
            .Width(255)
            .ClientTemplate("<center><label class='m-checkbox  m-checkbox--state-accent'><input type='checkbox' disabled #= HasTemplate ? checked='checked' :'' # ><span></span></label><center>");

       })
        .HtmlAttributes(new { @class = "grid-scroll" })
        .Reorderable(reorder => reorder.Columns(true))
        .Sortable()
        .Pageable()
        .Scrollable()
        .Resizable(resize => resize.Columns(true))
        .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
        .DataSource(dataSource => dataSource
            .Custom()
            .Type("aspnetmvc-ajax")
            .Sort(sort => { sort.Add("DocumentName").Ascending(); })
            .PageSize(10)
            .ServerPaging(true)
            .ServerSorting(true)
            .ServerFiltering(true)
            .Transport(transport =>
            {
                transport.Read(read => { read.Action("GetList", "Document"); });
                // Destroy needs the model Id below so that the deleted row's DocumentID is sent.
                transport.Destroy(update => { update.Action("Delete", "Document"); });
            })
            .Schema(schema => schema
                .Data("Data")
                .Total("Total")
                .Model(model =>
                {
                    model.Id(p => p.DocumentID);
                })
                .Errors("Errors")

            ).Events(events => events.Error("grid_error(\"Grid\")"))
        )
    );

#line default
#line hidden
            EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// Razor fills these injected helpers when it activates the page, before ExecuteAsync runs.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed to DocumentViewModel, while the grid's rows are Document&lt;Guid&gt;.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.DocumentViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
