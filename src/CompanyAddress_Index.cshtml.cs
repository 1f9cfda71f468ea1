/*
 * Renders the company address tab as a Razor page whose model is a CompanyAddressViewModel. It
 * first writes a style block and a script tag, then branches on the model's SubTabVisible flag.
 * When the flag is set, it writes a portlet containing an image, a Kendo modal window, the address
 * grid and a "new address" button. Per-user membership entries, looked up by name, decide which of
 * these parts appear. When the flag is clear, only the UIMessageNoVisible view component is
 * rendered. All output goes to the page writer in document order, so the order of the writes below
 * is the order of the HTML.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_CompanyAddress_Index_cshtml), @"mvc.1.0.view", @"/Views/CompanyAddress/Index.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Razor.TagHelpers;
#line 2 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
    using Indigo.Sinapsis.Core.Domain.Membership;
    
#line default
#line hidden
#line 1 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
    using Indigo.Sinapsis.Core.Domain.Company;
    
#line default
#line hidden
#line 1 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;
    
#line default
#line hidden
#line 3 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
    using Kendo.Mvc.UI;
    
#line default
#line hidden

    #line hidden
    /// <summary>
    /// The attribute pairs a SHA1 checksum with the view path "/Views/CompanyAddress/Index.cshtml".
    /// The base class types Model, and the injected Html helper, as CompanyAddressViewModel.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"836acbb6e6c88b258ffce530e3d7147256ed2cf9", @"/Views/CompanyAddress/Index.cshtml")]
    public class _Views_CompanyAddress_Index_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Indigo.Sinapsis.UI.WebAdmin.Models.Extender.CompanyAddressViewModel>
    {
        /// <summary>
        /// This is static and read-only, so every render of this page shares one attribute
        /// instance. The "~/" in the src value is left for UrlResolutionTagHelper to resolve
        /// against the application's base path when the img tag helper runs.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/assets/app/media/img/icons/map-location.png"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// The runner executes every tag helper attached to an execution context. One runner is
        /// created per page instance and reused for each tag helper on the page.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        #pragma warning disable 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is created lazily on first access and bound to
        /// StartTagHelperWritingScope and EndTagHelperWritingScope. This lets a tag helper's body
        /// be captured into its own buffer instead of going straight to the page output.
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
        private global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper;
        #pragma warning restore 0169
        /// <summary>
        /// Writes the page top to bottom. Literal blocks and helper output are interleaved, and
        /// each write is wrapped in a BeginContext/EndContext pair. The true or false argument of
        /// BeginContext marks whether that span is literal markup.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            BeginContext(169, 93, true);
            WriteLiteral(@"<style>
    .k-content {
        overflow-x: hidden !important;
    }
</style>

<script");
            EndContext();
            // The src attribute has one value part, taken from Url.VersionedContent for the tab's
            // client script. Its URL is written between the opening quote and the closing quote
            // that EndWriteAttribute adds.
            BeginWriteAttribute("src", " src=\"", 262, "\"", 341, 1);
#line 8 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
WriteAttributeValue("", 268, Url.VersionedContent("~/js/Views/CompanySystem/CompanyAddress_Index.js"), 268, 73, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(342, 14, true);
            WriteLiteral("></script>\r\n\r\n");
            EndContext();
#line 10 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
 // This single flag decides between two outcomes: the whole portlet with grid, window and button,
 // or only the UIMessageNoVisible component in the else branch at the end.
 if (Model.SubTabVisible)
{

#line default
#line hidden
            BeginContext(386, 253, true);
            WriteLiteral(@"    <div class=""m-portlet"">
        <div class=""m-portlet__head"">
            <div class=""m-portlet__head-caption"">
                <div class=""m-portlet__head-title"">
                    <span class=""m-portlet__head-icon"">
                        ");
            EndContext();
            BeginContext(639, 59, false);
            // Opens a scope for a self-closing img tag helper with an empty body. The string is
            // the unique key of this tag helper instance and must differ from every other tag
            // helper key on the page.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("img", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "8d1c765dfb324578b60e8d800febdb9d", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // SetOutputContentAsync runs only when no tag helper has set content, so the body is
            // rendered as the content. For this empty body the img stays self-closing.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // End pops the scope opened by Begin. A Begin without a matching End would leave later
            // output captured in the wrong scope.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(698, 377, true);
            WriteLiteral(@"
                    </span>
                    <h3 class=""m-portlet__head-text"">
                        Direcciones de la Empresa
                    </h3>
                </div>
            </div>
        </div>
        <div class=""m-form"">

            <div class=""m-portlet__body"">
                <div class=""form-group m-form__group"">

                    ");
            EndContext();
            BeginContext(1077, 477, false);
#line 34 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
               // Declares the window "winAddress" with placeholder text "Cargando Formulario". It
               // is modal, draggable, resizable, scrollable, iframe-based and 900 pixels wide. It
               // is written once here, and the page's client script can refer to it by that name.
               Write(Html.Kendo().Window()
                    .Name("winAddress")
                    .Title("Direcciones")
                    .Content("Cargando Formulario")
                    .HtmlAttributes(new { @class = "modal-responsive" })
                    .Modal(true)
                    .Draggable()
                    .Resizable()
                    .Width(900)
                    .Scrollable(true)
                    .Iframe(true)
                    );

#line default
#line hidden
            EndContext();
            BeginContext(1555, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 46 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
               
                    
                    // The grid is shown only if the first membership entry named
                    // "gridCompanyAddress" is marked visible. Its flag is read directly from that
                    // entry, so the list must contain an entry with that name. Otherwise the
                    // UIMessageNoVisible component takes the grid's place.
                    if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridCompanyAddress")).FirstOrDefault().DomainObjectRoleVisible)
                    {

#line default
#line hidden
            BeginContext(1769, 4126, false);
#line 50 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
                   // Each bound column takes its Visible value from the membership entry whose
                   // name matches that column. For example, an entry "PostalCode" marked not
                   // visible hides the postal code column but keeps the other columns. Text
                   // columns use a filter row with a "contains" operator and suggestions, with the
                   // operator picker hidden. The data source uses the aspnetmvc-ajax format with
                   // paging, sorting and filtering done on the server. It reads from the GetList
                   // action of CompanyAddress 10 rows at a time, sorted ascending by description.
                   // It expects Data, Total and Errors in the response, and on error calls
                   // grid_error with "Grid".
                   Write(Html.Kendo().Grid<CompanyAddress<Guid>>()
                        .Name("gridCompanyAddress")
                        .Columns(columns =>
                        {
                        //Objeto Descripción
                            columns.Bound(o => o.CompanyAddressDescription).Title("Descripción").Width(300).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CompanyAddressDescription")).FirstOrDefault().DomainObjectRoleVisible)
                            .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains) ));
                        //Objeto Dirección
                            columns.Bound(o => o.AddressNumber).Title("Dirección").Width(450).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("AddressNumber")).FirstOrDefault().DomainObjectRoleVisible)
                            .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));
                        //Objeto Ciudad
                            columns.Bound(o => o.City.CityName).Title("Ciudad").Width(300).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CityName")).FirstOrDefault().DomainObjectRoleVisible)
                            .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));
                        //Objeto Codigo Postal
                            columns.Bound(o => o.PostalCode).Title("Código Postal").Width(156).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PostalCode")).FirstOrDefault().DomainObjectRoleVisible)
                            .Filterable(ftb => ftb.Cell(cell => cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains)));
                        //Objeto Command
                            columns.Command(command => {
                                // Icon-only command: the text is a blank space and the title
                                // attribute gives the tooltip. A click calls the client function
                                // open4EditAddressData for the row.
                                command.Custom("Editar").Text(" ").HtmlAttributes(new { @title = "Editar" }).Click("open4EditAddressData").IconClass("fa fa-pencil");
                                // Same icon-only pattern as Editar. A click calls the client
                                // function deleteAddressData.
                                command.Custom("Eliminar").Text(" ").Click("deleteAddressData").IconClass("fa fa-trash-o").HtmlAttributes(new { @title = "Eliminar" });
                            }).Width(170).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" });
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
                            .Sort(sort => sort.Add("CompanyAddressDescription").Ascending())
                            .PageSize(10)
                            .ServerPaging(true)
                            .ServerSorting(true)
                            .ServerFiltering(true)
                            .Transport(transport => transport
                                .Read(read => read.Action("GetList", "CompanyAddress"))
                            )
                            .Schema(schema => schema
                                .Data("Data")
                                .Total("Total")
                                .Errors("Errors")
                            ).Events(events => events.Error("grid_error(\"Grid\")")))
                        );

#line default
#line hidden
            EndContext();
#line 89 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
                    }
                    else
                    {

#line default
#line hidden
            BeginContext(5973, 49, false);
#line 91 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
                   // This fallback replaces only the grid. The surrounding portlet, its footer and
                   // the button block still render.
                   Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 91 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
                                                                        
                    }
                    
                

#line default
#line hidden
            BeginContext(6049, 276, true);
            WriteLiteral(@"                </div>
            </div>
            <div class=""m-portlet__foot m-portlet__foot--fit"">
                <div class=""m-form__actions m-form__actions--solid"">
                    <div class=""row"">
                        <div class=""col-12 align-center"">
");
            EndContext();
#line 101 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
                              
                                // The button uses two flags from the same "btnNewAddress" entry.
                                // Visible decides whether the button is rendered at all, and
                                // Enable decides whether it can be clicked. For example, Visible
                                // true with Enable false renders a disabled "Nueva Dirección"
                                // button, while Visible false renders nothing.
                                if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnNewAddress")).FirstOrDefault().DomainObjectRoleVisible)
                                {

#line default
#line hidden
            BeginContext(6556, 346, false);
#line 103 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
                               Write(Html.Kendo().Button()
                                .Name("btnNewAddress")
                                .Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnNewAddress")).FirstOrDefault().DomainObjectRoleEnable)
                                .HtmlAttributes(new { type="button", @class="button-generic k-primary" })
                                .Content("<span><i class='fa fa-plus'></i><span>   Nueva Dirección</span></span>"));

#line default
#line hidden
            EndContext();
#line 109 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
                                }

#line default
#line hidden
            BeginContext(6906, 174, true);
            // Closes the footer, form and portlet containers opened above, then adds an empty
            // "responsive-message" div after the portlet.
            WriteLiteral("                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n    <div class=\"responsive-message\"></div>");
            EndContext();
#line 116 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
}
else
{

#line default
#line hidden
            BeginContext(7097, 49, false);
#line 118 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
   // Reached only when SubTabVisible is false. The whole tab is replaced by this component, so no
   // grid, window or button markup is written.
   Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 118 "D:\dev\sinapsis\wa\Indigo.Sinapsis.UI.WebAdmin\Views\CompanyAddress\Index.cshtml"
                                                                 
}

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are filled by the view activator before ExecuteAsync runs. The page
        /// uses Url for the script address, Component for the UIMessageNoVisible fallback and Html
        /// for the Kendo widgets.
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
        public IHtmlHelper<Indigo.Sinapsis.UI.WebAdmin.Models.Extender.CompanyAddressViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
