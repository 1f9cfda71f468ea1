/*
 * Renders the bidding list as a Razor view fragment for the view model's status and category, and
 * registers this class under the view path given in the attribute. The page writes two hidden text
 * boxes holding the model's BiddingStatusID and CategoryID. It then looks up the model's
 * MemberShip entry named "grid". When that entry is visible, it writes a Kendo grid that loads
 * rows through the ReadViewBidding action. Otherwise it writes the "UIMessageNoVisible" view
 * component instead. Each grid column's visibility is looked up the same way, by an entry named
 * after that column.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_GridBidding_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/GridBidding.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using System.Linq;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using System.Linq.Expressions;
    using System.Security.Claims;
    using Kendo.Mvc.UI;
        
    #line default
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Mvc.Razor;
    /// <summary>
    /// Typed to BiddingViewModel, so Model and the lambdas passed to Html and the grid builder
    /// resolve against that model's members.
    /// </summary>
    public class _Views_BiddingSystem_GridBidding_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        #line hidden
        /// <summary>
        /// Properties marked with RazorInject are filled in by the framework before ExecuteAsync
        /// runs, so they are not null inside it.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page output top to bottom in a single pass, and only one of the two branches
        /// below contributes to it.
        /// </summary>
        public override async Task ExecuteAsync()
        {
#line 1 "/Users/dev/Desktop/SinapsisINT/src/UI/WebAdmin/Views/BiddingSystem/GridBidding.cshtml"
  
    // Renders without a layout page, so the response holds only the markup written here.
    Layout = null;

#line default
#line hidden
            BeginContext(61, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 5 "/Users/dev/Desktop/SinapsisINT/src/UI/WebAdmin/Views/BiddingSystem/GridBidding.cshtml"
  

#line default
#line hidden
            BeginContext(112, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(168, 51, true);
            // Keeps both ids in the page markup but out of view, inside a hidden column div.
            WriteLiteral("\r\n<div class=\"col-md-4\" style=\"display:none\">\r\n    ");
            EndContext();
            BeginContext(220, 80, false);
#line 9 "/Users/dev/Desktop/SinapsisINT/src/UI/WebAdmin/Views/BiddingSystem/GridBidding.cshtml"
// TextBoxFor writes an input whose name and value come from the model property, here
// BiddingStatusID.
Write(Html.TextBoxFor(m => m.BiddingStatusID, new { @class = "form-control m-input" }));

#line default
#line hidden
            EndContext();
            BeginContext(300, 6, true);
            WriteLiteral("\r\n    ");
            EndContext();
            BeginContext(307, 75, false);
#line 10 "/Users/dev/Desktop/SinapsisINT/src/UI/WebAdmin/Views/BiddingSystem/GridBidding.cshtml"
Write(Html.TextBoxFor(m => m.CategoryID, new { @class = "form-control m-input" }));

#line default
#line hidden
            EndContext();
            BeginContext(382, 10, true);
            WriteLiteral("\r\n</div>\r\n");
            EndContext();
#line 14 "/Users/dev/Desktop/SinapsisINT/src/UI/WebAdmin/Views/BiddingSystem/GridBidding.cshtml"
 // Shows the grid only when the "grid" entry's DomainObjectRoleVisible compares equal to true; any
 // other result takes the else branch.
 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("grid")).FirstOrDefault().DomainObjectRoleVisible == true)
{

#line default
#line hidden
            BeginContext(530, 4709, false);
#line 16 "/Users/dev/Desktop/SinapsisINT/src/UI/WebAdmin/Views/BiddingSystem/GridBidding.cshtml"
// Paging, sorting and filtering all run on the server, 10 rows per page. The read request carries
// BiddingStatusID and CategoryID, taken from the model when the page renders. Data,
// Total and Errors must match the property names of the read action's response.
Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Bidding.Bidding<Guid>>().Name("grid").Columns(columns =>
    {
        // The key column is hidden and not filterable but still bound, so each row's data item
        // carries BiddingID.
        columns.Bound(p => p.BiddingID).Filterable(false).Hidden(true);

        // The #= form inserts the Semaforo value into the cell as raw HTML rather than encoded
        // text, and this column has no filter cell.
        columns.Bound(p => p.Semaforo).ClientTemplate(" #=Semaforo #").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Semaforo")).FirstOrDefault().DomainObjectRoleVisible).Title("Finaliza").Filterable(false).Width(70);

        // Row filter on code: the cell matches with "contains", hides the operator picker and
        // offers contains-based suggestions; later text columns reuse this setup.
        columns.Bound(p => p.BiddingCode).Title("Código").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingCode")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains); }); }).Width(130);

        // Nombre de la licitación
        columns.Bound(p => p.BiddingName).Title("Nombre").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains); }); }).Width(300).ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: BiddingName #'> #: BiddingName.substring(0,50) # ...</a>");

        // Null comments become an empty string before cutting. For example, a 50-character comment
        // shows its first 36 characters followed by " ...", and the full text stays in the title
        // tooltip.
        columns.Bound(p => p.BiddingComment).Title("Comentario").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingComment")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("<a style='cursor: pointer;' data-toggle='tooltip' data-placement='right' title='#: BiddingComment #'> #: (BiddingComment || '').substring(0,36) # ...</a>").Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains); }); }).Width(200);

        // Binding a nested property sends the path PurchaseMethod.PurchaseMethodName as the field
        // name in sort and filter requests.
        columns.Bound(p => p.PurchaseMethod.PurchaseMethodName).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchaseMethodName")).FirstOrDefault().DomainObjectRoleVisible).Title("Modalidad de Compra").Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains); }); }).Width(193);

        // Hidden and unfiltered, this column exists so the data source can also sort by
        // BiddingStatusOrder.
        columns.Bound(p => p.BiddingStatus.BiddingStatusOrder).Filterable(false).Hidden(true).Width(150);
        columns.Bound(p => p.BiddingStatus.BiddingStatusName).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingStatusName")).FirstOrDefault().DomainObjectRoleVisible).Title("Estado").Filterable(ftb => { ftb.Cell(cell => { cell.Operator("contains").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains); }); }).Width(130);

        // Shows the flag as a disabled checkbox, checked only when BiddingIsPrivate is truthy, so
        // users cannot change it from the grid.
        columns.Bound(p => p.BiddingIsPrivate).Title("Es Privada").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingIsPrivate")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("<center><label class='m-checkbox  m-checkbox--state-accent'><input type='checkbox' disabled #= BiddingIsPrivate ? checked='checked' :'' # ><span></span></label><center>").Width(100);

        // Dates display as day/month/year. The "gte" filter keeps rows whose end date is on or
        // after the entered value.
        columns.Bound(p => p.BiddingEndDate).Title("Fecha de Finalización").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingEndDate")).FirstOrDefault().DomainObjectRoleVisible).Format("{0:dd/MM/yyyy}").Filterable(ftb => { ftb.Cell(cell => { cell.Operator("gte").ShowOperators(false).SuggestionOperator(Kendo.Mvc.UI.FilterType.Contains); }); }).Width(160);
        
        // A single icon button per row, with a blank label and a "Ver Oferta" tooltip, calls the
        // client function showDetails on click, so the page must define that function.
        columns.Command(command => {
                    command.Custom("Ver Oferta").Text(" ").HtmlAttributes(new { title = "Ver Oferta" }).Click("showDetails").IconClass("fa fa-ellipsis-h");
                }).HtmlAttributes(new { style = "text-align: center;" }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).Width(110);
    }).HtmlAttributes(new { @class = "grid-scroll" }).Reorderable(reorder => { reorder.Columns(true); }).Scrollable(s => { s.Height("50em"); })
    .Resizable(resize => { resize.Columns(true); }).Sortable().Pageable().Filterable(ftb => ftb.Mode(Kendo.Mvc.UI.GridFilterMode.Row)).DataSource(dataSource => dataSource.Custom().Type("aspnetmvc-ajax").Sort(sort => { sort.Add("BiddingCode").Ascending(); }).PageSize(10).ServerPaging(true).ServerSorting(true).ServerFiltering(true).Transport(transport => transport.Read(read => read.Action("ReadViewBidding", "BiddingSystem", new
    {
        BiddingStatusID = Model.BiddingStatusID,
        CategoryID = Model.CategoryID
    })))
    .Sort(sort => sort.Add(p => p.BiddingStatus.BiddingStatusOrder))
    .Schema(schema => schema.Data("Data").Total("Total").Errors("Errors"))));

#line default
#line hidden
            EndContext();
#line 53 "/Users/dev/Desktop/SinapsisINT/src/UI/WebAdmin/Views/BiddingSystem/GridBidding.cshtml"


}
else
{
    

#line default
#line hidden
            BeginContext(5257, 49, false);
#line 57 "/Users/dev/Desktop/SinapsisINT/src/UI/WebAdmin/Views/BiddingSystem/GridBidding.cshtml"
// Reached only when the grid is not visible; the named view component's output replaces the grid,
// and this is the method's only await.
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 57 "/Users/dev/Desktop/SinapsisINT/src/UI/WebAdmin/Views/BiddingSystem/GridBidding.cshtml"
                                                               

}

#line default
#line hidden
        }
        #pragma warning restore 1998
    }
}
