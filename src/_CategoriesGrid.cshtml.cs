/*
 * Renders the category list of one bidding as a page section. It first writes the model's
 * BiddingID as a hidden field. It then looks up the "gridcategory" entry in the model's membership
 * data to decide what to show. If that entry is visible, it renders a Kendo grid that loads rows
 * from the ReadCategory action for this BiddingID and removes rows through DeleteCategory.
 * Otherwise it shows the UIMessageNoVisible view component in place of the grid.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_CategoryGrid_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/CategoryGrid.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Kendo.Mvc;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Galsavel.Sinapsis.UI.WebAdmin.Infrastructure;
    using Galsavel.Sinapsis.UI.WebAdmin.Views.Shared.Components.UIMessage;
    using Galsavel.Sinapsis.Core.Domain.Membership.PartialView;
    using Indigo.Sinapsis.Core.Domain.Bidding;
    using WebSite.Models.Extender;
    using Galsavel.Sinapsis.UI.WebAdmin;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(global::AspNetCore._Views_BiddingSystem_CategoryGrid_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/CategoryGrid.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"3d3fae7cfbe9d7bc325560b43ee3f35b36f0ba1f", @"/Views/BiddingSystem/CategoryGrid.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"15bc9dc4430c70a057da66c3bd97f7bc5f48e58e", @"/_ViewImports.cshtml")]
    public class _Views_BiddingSystem_CategoryGrid_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Each BeginContext/EndContext pair brackets one written block with its source
            // position and length; true marks literal text and false marks an evaluated
            // expression.
            BeginContext(61, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(112, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(168, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(171, 32, false);
// Emits a hidden input holding the model's BiddingID value.
Write(Html.HiddenFor(m => m.BiddingID));

            EndContext();
            BeginContext(203, 2, true);
            WriteLiteral("\r\n");
            EndContext();
 // Precondition: Model.MemberShip.Data must contain an entry named "gridcategory", because
 // FirstOrDefault yields null when none matches and reading DomainObjectRoleVisible on it then
 // throws.
 if(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridcategory")).FirstOrDefault().DomainObjectRoleVisible == true)
{

                BeginContext(351, 3089, false);
// The grid is bound to BiddingCategory<Guid> and leaves paging, sorting and filtering to the
// server. Each read sends the page, a page size of 10, the sort and the filters to ReadCategory
// with the BiddingID route value. The first load sorts ascending on Category.CategoryName.
Write(Html.Kendo().Grid<BiddingCategory<Guid>>()
        .Name("gridcategory")
        .Columns(columns =>
        {
            // The two id columns are hidden and unfilterable but still bound, so each row's data
            // carries its keys.
            columns.Bound(p => p.BiddingCategoryID).Filterable(false).Hidden(true);
            columns.Bound(p => p.Category.CategoryID).Filterable(false).Hidden(true);
            // Visibility comes from the membership entry named "CategoryName". Its cell filter
            // matches with "contains" and hides the operator picker.
            columns.Bound(p => p.Category.CategoryName).Title("Categoría").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains); })).Width(898);
            // The command column's visibility comes from the membership entry named "Command",
            // which, like the others, must exist.
            columns.Command(command => {
                // The blank Text leaves only the trash icon and its "Eliminar" tooltip, and a
                // click runs the client-side DeleteCategory function.
                command.Custom("Eliminar").Text(" ").Click("DeleteCategory").IconClass("fa fa-trash-o").HtmlAttributes(new { @title = "Eliminar" });
            }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" }).Width(480);
        })
        .Events(events => events.DataBound("onDataBoundCategoryGrid"))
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
            .Sort(sort => sort.Add("Category.CategoryName").Ascending())
            .PageSize(10)
            .ServerPaging(true).ServerSorting(true).ServerFiltering(true)
            .Transport(transport => transport.Read(read => read.Action("ReadCategory", "BiddingSystem", new { BiddingID = Model.BiddingID }))
                .Destroy(update => update.Action("DeleteCategory", "BiddingSystem")))
            .Schema(schema => {
                // BiddingCategoryID identifies rows for the Destroy call, and Data, Total and
                // Errors name the fields read from the server's reply.
                schema.Model(model => model.Id(p => p.BiddingCategoryID))
                .Data("Data").Total("Total").Errors("Errors");
                    })
            )
        );

                EndContext();
}
else
{

                BeginContext(3460, 49, false);
// Shown whenever the "gridcategory" entry is not visible.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

                EndContext();
}

        }
        #pragma warning restore 1998
        /// <summary>
        /// The injected properties are set before ExecuteAsync runs; Html and Component are the
        /// ones used above.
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
