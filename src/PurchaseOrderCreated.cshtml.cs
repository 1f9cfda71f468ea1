/*
 * Renders the page that lists mass-created purchase orders so they can be confirmed, as a Razor
 * view typed to PurchaseOrderViewModel. ExecuteAsync writes the markup in document order: a page
 * script tag, title and layout settings, two hidden model fields, an icon header, a server-paged
 * Kendo grid, a modal iframe window and a confirm button. The grid and the button are each shown
 * only when the model's MemberShip.Data entry with the matching DomainObjectName has
 * DomainObjectRoleVisible set, and grid columns are hidden by the same kind of lookup. The grid
 * pulls its rows over AJAX from the ReadViewPurchaseOrderCreated action, filtered by the model's
 * PurchaseOrderStatusID.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PurchaseOrderSystem_PurchaseOrderCreated_cshtml), @"mvc.1.0.view", @"/Views/PurchaseOrderSystem/PurchaseOrderCreated.cshtml")]
namespace AspNetCore
{
    #line 7 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 8 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 10 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
    using System.Threading.Tasks;
    
    #line default
    #line hidden
    
    #line 11 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
    using Microsoft.AspNetCore.Mvc;
    
    #line default
    #line hidden
    
    #line 12 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
    using Microsoft.AspNetCore.Mvc.Rendering;
    
    #line default
    #line hidden
    
    #line 13 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    
    #line default
    #line hidden
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Indigo.Sinapsis.Core.Domain;
    using Indigo.Sinapsis.Core.Domain.Base;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Indigo.Sinapsis.Core.Domain.VisitControllerRegister;
    using Indigo.Sinapsis.Core.Domain.Contract;
    using Indigo.Sinapsis.Core.Domain.Fixed;
    using Indigo.Sinapsis.Core.Domain.Load;
    using Indigo.Sinapsis.Core.Domain.Parametric;
    using Indigo.Sinapsis.Core.Domain.Persistence;
    using Indigo.Sinapsis.Core.Domain.Report;
    using Indigo.Sinapsis.Core.Domain.Timer;
    using Indigo.Sinapsis.Core.Domain.Validation;
    using Indigo.Sinapsis.Core.JobsDomain.Queue;
    using Indigo.Sinapsis.Core.Services;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Indigo.Sinapsis.UI.WebAdmin;
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;
    using Indigo.Sinapsis.UI.WebAdmin.Models.Common;
    
    #line default
    #line hidden
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Http.Features;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
    using Microsoft.AspNetCore.Mvc.Routing;
    using Microsoft.AspNetCore.Mvc.ViewComponents;
    using Microsoft.AspNetCore.Mvc.ViewFeatures.Buffers;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Logging;
    using Microsoft.Extensions.Primitives;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    public class _Views_PurchaseOrderSystem_PurchaseOrderCreated_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.PurchaseOrderViewModel>
    {
        /// <summary>
        /// The icon's src attribute is created once for the class and reused on every render. Its
        /// "~/" path is turned into an app-relative URL by the URL resolution tag helper attached
        /// to the img element further down.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/assets/app/media/img/icons/invoice.png"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #pragma warning disable 1998
        /// <summary>
        /// Builds the whole response in one pass. Each BeginContext/EndContext pair brackets one
        /// write with its position and length in the .cshtml source and a flag saying whether it is
        /// literal text. The injected properties at the end of the class must already be set before
        /// this runs.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(115, 9, true);
            WriteLiteral("\r\n<script");
            EndContext();
            BeginWriteAttribute("src", " src=\"", 124, "\"", 209, 1);
#line 34 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
// The script URL comes from Url.VersionedContent for the page's own script file, and is written as
// the value of the src attribute opened just above.
WriteAttributeValue("", 130, Url.VersionedContent("~/js/Views/PurchaseOrderSystem/PurchaseOrderCreated.js"), 130, 79, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(210, 12, true);
            WriteLiteral("></script>\r\n");
            EndContext();
#line 35 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
  
    // Both the window title and the PageName entry get the same Spanish caption, and the page is
    // rendered inside the shared _Layout view.
    ViewData["Title"] = "Confirmar de Ordenes de Compra";
    Layout = "~/Views/Shared/_Layout.cshtml";
    ViewData["PageName"] = "Confirmar de Ordenes de Compra";

#line default
#line hidden
            BeginContext(454, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(510, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            // Registers a Scripts section that holds only blank lines, so a layout that renders
            // this section gets nothing from this page. The page script is written at the top of
            // the body instead.
            DefineSection("Scripts", async() => {
                BeginContext(529, 4, true);
                WriteLiteral("\r\n\r\n");
                EndContext();
            }
            );
            BeginContext(536, 29, true);
            WriteLiteral("<div class=\"m-portlet\">\r\n    ");
            EndContext();
            BeginContext(566, 44, false);
#line 118 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
// Writes the status ID as a hidden input named after the property. The grid's read request below
// also sends this same value.
Write(Html.HiddenFor(m => m.PurchaseOrderStatusID));

#line default
#line hidden
            EndContext();
            BeginContext(610, 6, true);
            WriteLiteral("\r\n    ");
            EndContext();
            BeginContext(617, 39, false);
#line 119 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
// Writes LogisticOperator as a hidden input. Nothing else in this view reads it.
Write(Html.HiddenFor(m => m.LogisticOperator));

#line default
#line hidden
            EndContext();
            BeginContext(656, 206, true);
            WriteLiteral("\r\n    <div class=\"m-portlet__head\">\r\n        <div class=\"m-portlet__head-caption\">\r\n            <div class=\"m-portlet__head-title\">\r\n                <span class=\"m-portlet__head-icon\">\r\n                    ");
            EndContext();
            BeginContext(862, 54, false);
            // Opens a tag-helper scope for the self-closing img element. The scope must be closed
            // by the matching End call further down before any other tag helper starts.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("img", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "a5e0a3a4636b4f41b9aed4f3bb59aa52", async() => {
            }
            );
            // Only the URL resolution helper runs on this element, and it rewrites the "~/" src
            // attribute added next.
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // When no helper has produced body content, the element's own, here empty, content is
            // used, so the output is complete before it is written.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(916, 334, true);
            WriteLiteral("\r\n                </span>\r\n                <h3 class=\"m-portlet__head-text\">\r\n                    Ordenes de Compra Creadas Masivamente\r\n                </h3>\r\n            </div>\r\n        </div>\r\n    </div>\r\n    <div class=\"m-portlet__body\">\r\n\r\n        <div class=\"form-group m-form__group row\">\r\n            <div class=\"col-md-12\">\r\n");
            EndContext();
#line 140 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
                 // Gets the first membership entry whose DomainObjectName is "grid" and reads its
                 // visibility flag. When the flag is false, the grid is replaced by the
                 // UIMessageNoVisible view component in the else branch.
                 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("grid")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(1436, 2988, false);
#line 142 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
               // The grid's rows are PurchaseOrder<Guid> objects, and its name "grid" is also the
               // key of the membership entry that gates it.
               Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.PurchaseOrder.PurchaseOrder<Guid>>().Name("grid").Columns(columns =>
 {
     // The checkbox selection column. With PersistSelection and the model Id set below, checked
     // rows stay checked while the user moves between pages.
     columns.Select().Width(50);

     // The order ID, the contract ID and the award flag are sent with each row but kept out of
     // view, and none of them can be filtered.
     columns.Bound(p => p.PurchaseOrderID).Filterable(false).Hidden();
     columns.Bound(p => p.Contract.ContractID).Filterable(false).Hidden();
     columns.Bound(p => p.IsAward).Filterable(false).Hidden();
     // Each visible data column follows the same pattern: it is shown only if the membership entry
     // with the same name as its field is visible, and its filter cell does a "contains" match
     // with the operator picker hidden. For example, typing "12" in the Código cell matches any
     // code containing "12".
     columns.Bound(p => p.PurchaseOrderCode).Title("Código").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchaseOrderCode")).FirstOrDefault().DomainObjectRoleVisible).Width(100).Filterable(ftb => ftb.Cell(cell =>
    {
        cell.Operator("contains")
        .ShowOperators(false)
        .SuggestionOperator(FilterType.Contains);
    }));
     columns.Bound(p => p.PurchaseOrderName).Title("Descripción").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PurchaseOrderName")).FirstOrDefault().DomainObjectRoleVisible).Width(280).Filterable(ftb => ftb.Cell(cell =>
    {
        cell.Operator("contains")
        .ShowOperators(false)
        .SuggestionOperator(FilterType.Contains);
    }));
     columns.Bound(p => p.Supplier.SupplierName).Width(200).Title("Proveedor").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("SupplierName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
    {
        cell.Operator("contains")
        .ShowOperators(false)
        .SuggestionOperator(FilterType.Contains);
    }));
     columns.Bound(p => p.Contract.ContractName).Width(200).Title("Contrato").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
    {
        cell.Operator("contains")
        .ShowOperators(false)
        .SuggestionOperator(FilterType.Contains);
    }));
     // The command column adds one icon button per row, which calls the client function
     // showDetails on click. The whole column is shown only when the "Command" membership entry is
     // visible.
     columns.Command(command =>
     {
         command.Custom("VerOrdenCompra").Text(" ").HtmlAttributes(new { title = "Ver Orden de Compra" }).Click("showDetails").IconClass("fa fa-ellipsis-h");

     }).HtmlAttributes(new { style = "text-align: center;" }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).Width(120);
 }).HtmlAttributes(new { @class = "grid-scroll" })
            .Reorderable(reorder => reorder.Columns(true))
            .Scrollable(s => s.Height("50em"))
            .Resizable(resize => resize.Columns(true))
            .Sortable()
            .Pageable()
            .PersistSelection()
            .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
            .DataSource(dataSource => dataSource
            .Custom()
            .Type("aspnetmvc-ajax")
            .Sort(sort => { sort.Add("PurchaseOrderCode").Ascending(); })
            .PageSize(15)
            .ServerPaging(true)
            .ServerSorting(true)
            .ServerFiltering(true)
            .Transport(transport =>
            {
                // Each page, sort or filter change calls the ReadViewPurchaseOrderCreated action
                // on the PurchaseOrderSystem controller, 15 rows at a time, starting in ascending
                // PurchaseOrderCode order. Every request also carries the model's
                // PurchaseOrderStatusID as a route value.
                transport.Read(read => read.Action("ReadViewPurchaseOrderCreated", "PurchaseOrderSystem", new { PurchaseOrderStatusID = @Model.PurchaseOrderStatusID }));
            })
            .Schema(schema => schema
            .Model(model =>
            {
                // Rows are identified by PurchaseOrderID, which the persisted selection uses to
                // match checked rows across pages. The response is read from its Data, Total and
                // Errors fields.
                model.Id(p => p.PurchaseOrderID);
            })
            .Data("Data")
            .Total("Total")
            .Errors("Errors")
            )));

#line default
#line hidden
                    EndContext();
#line 143 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
                }
                else
                {
                    BeginContext(4490, 49, false);
#line 146 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
               // Shown in place of the grid when the "grid" entry is not visible. The view
               // component is awaited inline, so its HTML lands in the same position.
               Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                    EndContext();
#line 146 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
                                                                    
                }

#line default
#line hidden
            BeginContext(4562, 96, true);
            WriteLiteral("            </div>\r\n        </div>\r\n        <div class=\"form-group m-form__group\">\r\n            ");
            EndContext();
            BeginContext(4660, 892, false);
#line 153 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
       // Writes a hidden-by-default modal window, 1100 pixels wide, that shows its content in an
       // iframe. Until something loads there, it shows the text "Cargando Formulario".
       Write(Html.Kendo().Window()
                .Name("winPurchaseOrder")
                .Title("Confirmar Cliente")
                .Content("Cargando Formulario")
                .HtmlAttributes(new { @class = "modal-responsive" })
                .Draggable()
                .Width(1100)
                .Modal(true)
                .Scrollable(true)
                .Iframe(true)
                );

#line default
#line hidden
            EndContext();
            BeginContext(5553, 133, true);
            WriteLiteral("\r\n        </div>\r\n        <div class=\"form-group m-form__group row\" style=\"text-align:center\">\r\n            <div class=\"col-md-12\">\r\n");
            EndContext();
#line 166 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
                 // The confirm button is gated by the "btncreatepurchaseorder" membership entry.
                 // The same flag is passed to Enable below, so whenever the button renders, it is
                 // enabled.
                 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btncreatepurchaseorder")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(5890, 820, false);
#line 168 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
               // The button is of type "button" rather than submit, so clicking it posts nothing
               // by itself. Its name gives the element id that client script can bind to.
               Write(Html.Kendo().Button()
               .Name("btncreatepurchaseorder")
               .Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btncreatepurchaseorder")).FirstOrDefault().DomainObjectRoleVisible)
               .HtmlAttributes(new { type = "button", @class = "button-generic k-primary" })
               .Content("<span><i class='la la-check-circle-o'></i><span>   Confirmar </span></span>")
               );

#line default
#line hidden
                    EndContext();
#line 174 "C:\Git\software_sinapsis_v2\Backup\WebBackup\D\GIT\software_sinapsis\web\Indigo.Sinapsis.UI.WebAdmin\Views\PurchaseOrderSystem\PurchaseOrderCreated.cshtml"
                }

#line default
#line hidden
            BeginContext(6732, 54, true);
            // Closes the body, the form rows and the outer portlet div opened before the hidden
            // fields, whichever branches were taken above.
            WriteLiteral("            </div>\r\n        </div>\r\n    </div>\r\n</div>");
            EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// These are the tag-helper runner and the current execution context used by the img
        /// element above. The context field holds a value only between the scope manager's Begin
        /// and End calls.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created on first use and then kept for the life of the page instance. It is wired to the
        /// page's start and end writing-scope methods so that tag-helper content is buffered
        /// separately from the main output.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Holds the URL resolution helper created for the img element during the current render.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper;
        /// <summary>
        /// The properties marked RazorInject are filled in by the view activator before
        /// ExecuteAsync runs. Url, Component and Html are the instances this page uses for the
        /// script URL, the fallback view component and the hidden fields and Kendo widgets.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// This helper is typed to PurchaseOrderViewModel, which lets HiddenFor take lambdas such
        /// as m =&gt; m.PurchaseOrderStatusID.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.PurchaseOrderViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
