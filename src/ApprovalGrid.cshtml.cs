/*
 * Renders the supplier approval page for a CompanySupplierViewModel. It writes a script tag for
 * the page's JavaScript and a hidden modal window. It then shows either a grid of pending company
 * suppliers or the UIMessageNoVisible view component. The grid reads its rows over AJAX from the
 * SupplierSystem controller's GetListCompanySupplierPendding action, with the model's Identifier
 * passed as companyid. Paging, sorting and filtering all run on the server.
 */
#pragma warning disable 1591
using System;
using System.Dynamic;
using System.Linq;
using System.Security.Claims;
using System.Text.Encodings.Web;
using System.Threading.Tasks;
using Kendo.Mvc.UI;
using Kendo.Mvc.UI.Fluent;
using Microsoft.AspNetCore;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Indigo.Sinapsis.Core.Domain.Company;
using Indigo.Sinapsis.Core.Domain.Membership;
using Indigo.Sinapsis.Core.Infrastructure.Utility;
using Indigo.Sinapsis.UI.WebAdmin.Extensions;
using Indigo.Sinapsis.UI.WebAdmin.Models.Extender;

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_SupplierSystem_ApprovalGrid_cshtml), @"mvc.1.0.view", @"/Views/SupplierSystem/ApprovalGrid.cshtml")]
namespace AspNetCore
{
    #line hidden
    /// <summary>
    /// The model supplies MemberShip.Data for the visibility check and Identifier for the grid's
    /// read request.
    /// </summary>
    public class _Views_SupplierSystem_ApprovalGrid_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Indigo.Sinapsis.UI.WebAdmin.Models.Extender.CompanySupplierViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Output is written strictly in the order below, and the view component in the else branch
        /// is the only call that is awaited.
        /// </summary>
        public override async Task ExecuteAsync()
#pragma warning restore 1998
        {
            // Each BeginContext call is closed by the EndContext that follows it, so the pairs
            // must stay balanced when output is added or removed.
            BeginContext(93, 9, true);
            WriteLiteral("\r\n<script");
            EndContext();
            // Opens the src attribute, with one value expected as the last argument says, and
            // closes it at EndWriteAttribute. The value is the script path passed through
            // Url.VersionedContent.
            BeginWriteAttribute("src", " src=\"", 102, "\"", 183, 1);
WriteAttributeValue("", 108, Url.VersionedContent("~/js/Views/SupplierSystem/Supplier_ApprovalGrid.js"), 108, 75, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(184, 12, true);
            WriteLiteral("></script>\r\n");
            EndContext();
            BeginContext(198, 433, false);
      // The window starts hidden, modal and 900 pixels wide, with placeholder text until content
      // is loaded into it. Its name, winapproval, becomes the element id that client script uses
      // to find and open it.
      Write(Html.Kendo().Window()
           .Name("winapproval")
           .Title("Proveedor")
           .Content("Cargando Formulario")
           .Draggable()
           .Modal(true)
           .Width(900)
           .Scrollable(false)
           .Visible(false)
           );

#line default
#line hidden
            EndContext();
            BeginContext(632, 4, true);
            WriteLiteral("\r\n\r\n");
            EndContext();
            BeginContext(759, 2, true);
            WriteLiteral("\r\n");
            EndContext();
// Only the first membership entry named GridSupplierPending is read. Its visibility flag decides
// between the grid and the notice, which a missing entry also shows. The key is the same string as
// the grid's Name, so renaming one means renaming the other.
if (Model.MemberShip.Data.Where(i=>i.DomainObject.DomainObjectName.Equals("GridSupplierPending")).FirstOrDefault()?.DomainObjectRoleVisible == true)
{

#line default
#line hidden
                BeginContext(914, 2150, false);
                // The data source asks for 10 rows per page, sorted by supplier name ascending at
                // first. The response must carry Data, Total and Errors fields, so a Total of 23
                // gives three pages. The bound property paths, such as Supplier.SupplierName, are
                // the field names sent for sorting and filtering.
                Write(Html.Kendo().Grid<CompanySupplier<Guid>>()
                        .Name("GridSupplierPending")
                        .Columns(columns =>
                        {
                            // The id column is hidden but still bound. The schema's model Id uses
                            // the same property, so client code can look rows up by id.
                            columns.Bound(o => o.CompanySupplierID).Title("Id").Hidden();
                            columns.Bound(o => o.Supplier.SupplierName).Visible(true)
                                .Title("Nombre Proveedor")
                                .Filterable(ftb =>
                                {
                                    // The row filter cell hides the operator list and always
                                    // filters with contains, so typing "ab" keeps names that have
                                    // "ab" anywhere. Suggestions match the same way.
                                    ftb.Cell(cell =>
                                    {
                                        cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                    });
                                }).Width(500);
                            columns.Bound(p => p.Supplier.SupplierTIN)
                                .Title("Nit")
                                .Visible(true)
                                   .Filterable(ftb =>
                                   {
                                       // The tax number filter behaves like the name filter, with
                                       // contains matching and no operator list.
                                       ftb.Cell(cell =>
                                       {
                                           cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                                       });
                                   }).Width(500);

                            // The custom button calls a JavaScript function named showDetails with
                            // the click event. That function must exist in page scope when the
                            // button is clicked.
                            columns.Command(command =>
                            {
                                command.Custom("Dar de alta").Click("showDetails");
                            }).Width(150).Visible(true);

                        })
                        .HtmlAttributes(new { @class = "grid-scroll" })
                        .Reorderable(reorder => reorder.Columns(true))
                        .Sortable()
                        .Pageable()
                        .Scrollable()
                        .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                        .DataSource(dataSource => dataSource
                          .Custom()
                          .Type("aspnetmvc-ajax")
                          .Sort(sort => sort.Add("Supplier.SupplierName").Ascending())
                          .PageSize(10)
                          .ServerPaging(true)
                          .ServerSorting(true)
                          .ServerFiltering(true)
                          .Transport(transport => transport
                            .Read(read => read
                              .Action("GetListCompanySupplierPendding", "SupplierSystem", new { companyid = Model.Identifier }))
                          )
                          .Schema(schema => schema
                            .Model(model => model.Id(p => p.CompanySupplierID))
                            .Data("Data")
                            .Total("Total")
                            .Errors("Errors")
                          )
                         )
              );

#line default
#line hidden
                EndContext();
}
else
{

#line default
#line hidden
                BeginContext(3082, 49, false);
   // Shown in place of the grid whenever the visibility check fails.
   Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                EndContext();
}
#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are filled by injection before ExecuteAsync runs. Url builds the script
        /// path, Component renders the notice, and Html starts the Kendo builders.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<CompanySupplierViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
