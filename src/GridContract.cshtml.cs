/*
 * Renders a contracts page. It writes a hidden text box for the model's contract status and then
 * chooses between a Kendo grid of `Contract<Guid>` rows and the `UIMessageNoVisible` view
 * component. The choice depends on the `grid` entry in `Model.MemberShip.Data`, and each grid
 * column is shown or hidden through the entry named after it. The grid loads its pages over AJAX
 * from `ReadViewContract` on `ContractSystem`, passing the model's `ContractStatusID`. Paging,
 * sorting and filtering all run on the server. The assembly attribute registers the class as the
 * view for `/Views/ContractSystem/GridContract.cshtml`.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_ContractSystem_GridContract_cshtml), @"mvc.1.0.view", @"/Views/ContractSystem/GridContract.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Indigo.Sinapsis.UI.Kendo.Infrastructure;
    using Indigo.Sinapsis.UI.WebAdmin;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using WebSite.Models.Extender;
    #line 1 "ContractSystem/Scripts/GridContract.cshtml"
    using Indigo.Sinapsis.Core.Domain.Contract;
    
    #line default
    #line hidden
    #line 2 "ContractSystem/Scripts/GridContract.cshtml"
    using Microsoft.AspNetCore.Mvc.Rendering;
    
    #line default
    #line hidden
    #line 3 "ContractSystem/Scripts/GridContract.cshtml"
    using Indigo.Sinapsis.Core.Domain.Membership;
    
    #line default
    #line hidden
    
    #line 4 "ContractSystem/Scripts/GridContract.cshtml"
    using Indigo.Sinapsis.Core.Domain.Supplier;
    
    #line default
    #line hidden
    #line 5 "ContractSystem/Scripts/GridContract.cshtml"
    using Microsoft.Extensions.Configuration;
    
    #line default
    #line hidden
    #line 6 "ContractSystem/Scripts/GridContract.cshtml"
    using Indigo.Sinapsis.Core.Extension;
    
    #line default
    #line hidden
    #line 7 "ContractSystem/Scripts/GridContract.cshtml"
    using Indigo.Sinapsis.Core.Cross;
    
    #line default
    #line hidden
    #line 8 "ContractSystem/Scripts/GridContract.cshtml"
    using Indigo.Sinapsis.Core.Data.Extension;
    
    #line default
    #line hidden
    /// <summary>
    /// The view's model type, `ContractViewModel`, supplies the two values the markup reads:
    /// `ContractStatusID` and the `MemberShip.Data` permission entries.
    /// </summary>
    public class _Views_ContractSystem_GridContract_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.ContractViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page in source order. The only awaited call is the view component in the
        /// branch where the grid is not visible.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");


WriteLiteral("\r\n");
                    
WriteLiteral("\r\n<div class=\"col-md-4\" style=\"display:none\">\r\n    ");


            // `TextBoxFor` binds to `ContractStatusID` and takes its value from the model. The
            // surrounding div has `display:none`, so the value is in the page but not shown.
            Write(Html.TextBoxFor(m => m.ContractStatusID, new { @class = "form-control m-input" }));

WriteLiteral("\r\n</div>\r\n");


            
            #line 19 "ContractSystem/Scripts/GridContract.cshtml"
     // Finds the first membership entry whose `DomainObjectName` equals `grid` with an exact,
     // case-sensitive comparison. Its `DomainObjectRoleVisible` flag decides whether the grid or
     // the message is rendered.
     if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("grid")).FirstOrDefault().DomainObjectRoleVisible) { 
            
            #line default
            #line hidden


                                                 // `Name("grid")` gives the grid element its id. The
                                                 // columns, command button and data source are all
                                                 // configured in this one fluent chain, and the
                                                 // result is written as a whole.
                                                 Write(Html.Kendo().Grid<Contract<Guid>>()
                                                    .Name("grid")
                                                    .Columns(columns =>
                                                    {
                                                        #region Columnas

                                                        // `ContractID` is bound as a hidden column and
                                                        // excluded from filtering.
                                                        columns.Bound(p => p.ContractID).Filterable(false).Hidden();
                                                        // Each text column uses a filter cell in the filter
                                                        // row. It applies `contains` with the operator menu
                                                        // hidden, and its suggestions match values that
                                                        // start with the typed text. Visibility comes from
                                                        // the membership entry named after the field, here
                                                        // `ContractCode`.
                                                        columns.Bound(p => p.ContractCode).Title("Código").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractCode")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.StartsWith))).Width(120);
                                                        columns.Bound(p => p.ContractName).Title("Nombre").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.StartsWith))).Width(300);                                                        
                                                        // Binds to a nested member path
                                                        // (`Bidding.BiddingName`). Because sorting and
                                                        // filtering run on the server, this path is what the
                                                        // server receives as the field name.
                                                        columns.Bound(p => p.Bidding.BiddingName).Title("Oferta").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.StartsWith))).Width(300);
                                                        // The end date is shown as two-digit day, two-digit
                                                        // month and four-digit year, separated by slashes.
                                                        // Without a `Filterable` call, it gets the grid's
                                                        // default row filter.
                                                        columns.Bound(p => p.ContractEndDate).Title("Fecha de Finalización").Format("{0:dd/MM/yyyy}").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractEndDate")).FirstOrDefault().DomainObjectRoleVisible).Width(180);                                                        
                                                        columns.Bound(p => p.ContractStatus.ContractStatusName).Title("Estado").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractStatusName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.StartsWith))).Width(120);                                                        
                                                        columns.Bound(p => p.Supplier.SupplierName).Title("Proveedor").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.StartsWith))).Width(250);
                                                        #endregion
                                                        // A command column holding one custom button. Its
                                                        // text is a single space, so only the ellipsis icon
                                                        // shows, and the `title` attribute supplies the
                                                        // tooltip. The column is shown only when the
                                                        // `Command` membership entry is visible.
                                                        columns.Command(command =>
                                                        {
                                                            // Clicking the button calls the client-side function
                                                            // `showDetails`, which must exist on the page for
                                                            // the button to do anything.
                                                            command.Custom("VerContrato").Text(" ")
                                                                    .HtmlAttributes(new { @Title = "Ver Contrato" })
                                                                    .Click("showDetails").IconClass("fa fa-ellipsis-h");

                                                        }).HtmlAttributes(new { style = "text-align: center;" }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).Width(140);
                                                    })
                                                    .HtmlAttributes(new { @class = "grid-scroll" })
                                                    .Reorderable(reorder => reorder.Columns(true))
                                                    .Scrollable(s => s.Height("50em"))
                                                    .Resizable(resize => resize.Columns(true))                                                    
                                                    .Sortable()
                                                    .Pageable()
                                                    .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                                                    .DataSource(dataSource => dataSource.Custom()
                                                        .Type("aspnetmvc-ajax")
                                                        .Sort(sort => sort.Add("ContractCode").Ascending())
                                                        .PageSize(10)
                                                        .ServerPaging(true)
                                                        .ServerSorting(true)
                                                        .ServerFiltering(true)
                                                        .Transport(transport =>
                                                        {
                                                            // `contractStatusID` is fixed into the read URL when
                                                            // the page renders, so every read sends that same
                                                            // value. The `aspnetmvc-ajax` data source requests
                                                            // 10 rows per page, sorted by `ContractCode`
                                                            // ascending by default. Any page, sort or filter
                                                            // change triggers a new read. The response must
                                                            // carry `Data`, `Total` and `Errors` fields to match
                                                            // the schema.
                                                            transport.Read(read => read.Action("ReadViewContract", "ContractSystem",new { contractStatusID=Model.ContractStatusID }));
                                                        })
                                                        .Schema(schema => schema.Data("Data").Total("Total").Errors("Errors"))
                                                    ));
            
            #line default
            #line hidden


            
            #line 51 "ContractSystem/Scripts/GridContract.cshtml"
            
        }else
        {

            
            #line default
            #line hidden
            // Renders the `UIMessageNoVisible` view component in place of the grid when the `grid`
            // entry is not visible.
            Write(await Component.InvokeAsync("UIMessageNoVisible"));

            
            #line 55 "ContractSystem/Scripts/GridContract.cshtml"
        }     
    
            
            #line default
            #line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// The properties marked `RazorInject` are assigned by the framework when the view is
        /// activated; this one provides model expressions.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// URL helper available to the view.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        /// <summary>
        /// Used above to render `UIMessageNoVisible`.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        /// <summary>
        /// JSON helper available to the view.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Typed HTML helper for `ContractViewModel`. It provides `TextBoxFor` and the `Kendo()`
        /// entry point used to build the grid.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.ContractViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
