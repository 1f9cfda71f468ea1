/*
 * Renders the product Excel page. It always writes a script include for the page's client code.
 * When the model's SubTabVisible flag is set, it writes a POST multipart form holding a template
 * download button and a single-file xlsx uploader; otherwise it writes the output of the
 * UIMessageNoVisible view component. Inside the form, each control appears only if the membership
 * entry with the matching domain object name is marked visible, and its enable flag comes from
 * that same entry. The form body is captured as a delegate and written through a tag helper scope,
 * after the form helpers have been created, configured and run.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_ProductSystem_ProductExcel_cshtml), @"mvc.1.0.view", @"/Views/ProductSystem/ProductExcel.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.Options;
    using Kendo.Mvc.Extensions;
    using Kendo.Mvc.UI;
    using WebSite.Models.Extender;
    #line default
    
    #line hidden
    /// <summary>
    /// View page whose Model is a ProductViewModel, whose SubTabVisible flag and MemberShip.Data
    /// entries decide which parts are written.
    /// </summary>
    public class _Views_ProductSystem_ProductExcel_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.ProductViewModel>
    {
        /// <summary>
        /// These attribute instances are static and so shared by every render of the page. Only
        /// method is bound to the form tag helper; enctype and id are copied straight into the
        /// HTML.
        /// </summary>
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("method", "POST", Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("enctype", new Microsoft.AspNetCore.Html.HtmlString("multipart/form-data"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new Microsoft.AspNetCore.Html.HtmlString("fileUploadForm"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Holds the context of the tag element currently being processed; Begin on the scope
        /// manager sets it and End restores the enclosing one.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is created on first use and then reused. It is wired to this page's
        /// writing-scope methods so nested tag content can be buffered separately from the main
        /// output.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        private Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        /// <summary>
        /// Executes the tag helpers attached to an execution context in order and fills that
        /// context's output.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page top to bottom. Each BeginContext and EndContext pair brackets one write
        /// with its position and length in the page template, and the final flag marks literal
        /// text.
        /// </summary>
        public async override Task ExecuteAsync()
        {
            BeginContext(109, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(160, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(216, 7, true);
            WriteLiteral("<script");
            EndContext();
            // The src attribute is written in pieces. The single value comes from
            // Url.VersionedContent for the ProductExcel.js path and is not treated as a literal.
            BeginWriteAttribute("src", " src=\"", 223, "\"", 279, 1);
            WriteAttributeValue("", 229, 
                          Url.VersionedContent("~/js/Apps/ProductExcel.js")

            #line default
            #line hidden
            , 229, 50, false);
            EndWriteAttribute();
            BeginContext(280, 12, true);
            WriteLiteral("></script>\r\n");
            EndContext();
            
             // The whole form depends on this flag; when it is false, only the view component
             // message below is written.
             if (Model.SubTabVisible)
            {

            
            #line default
            #line hidden
            BeginContext(324, 4, true);
            WriteLiteral("    ");
            EndContext();
            BeginContext(328, 5867, false);
            // Opens a form element with both a start and an end tag. The lambda is the form's
            // body: it is stored here and only runs when the context's output content is requested
            // further down. The string argument is a unique key for this tag scope.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "38ad293083064e78a3f5df40a228fe7a", async() => {
                BeginContext(398, 231, true);
                WriteLiteral("\r\n        <div class=\"form-group m-form__group row\">\r\n            <div class=\"col-10\">\r\n                <div class=\"form-group m-form__group row\">\r\n\r\n                    <div class=\"col-md-6 col-lg-6 col-xs-6\" style=\"width: 98%\">\r\n");
                EndContext();
                
                         // The first membership entry whose DomainObject is named GetProducts
                         // decides whether the Formato label and download button are written at
                         // all.
                         if (Model.MemberShip.Data.Where(i=>i.DomainObject.DomainObjectName.Equals("GetProducts")).FirstOrDefault().DomainObjectRoleVisible)
                        {
                            

                
                #line default
                #line hidden
                BeginContext(816, 83, true);
                WriteLiteral("                            <strong class=\"align-center\">Formato: </strong><br />\r\n");
                EndContext();
                BeginContext(929, 1081, false);
                // Kendo button named GetProducts. It is enabled per the same membership entry's
                // DomainObjectRoleEnable flag, and its content is raw HTML with an Excel icon.
                Write(Html.Kendo().Button()
                                       .Name("GetProducts")
                                       .Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GetProducts")).FirstOrDefault().DomainObjectRoleEnable)
                                       .Content("<span><i class='la la-file-excel-o'></i><span>  Descargar Formato</span></span>")
                                       .HtmlAttributes(new { @class="button", @button = "button-generic k-primary"})
                                    );
                EndContext();
                
                        }

                
                #line default
                #line hidden
                BeginContext(2042, 123, true);
                WriteLiteral("                    </div>\r\n                    <div class=\"col-md-4 col-lg-4 col-xs-4 button-upload\" style=\"width: 98%\">\r\n");
                EndContext();
                
                         // The upload block is shown per the membership entry named files, which
                         // matches the uploader's Name, so the same entry also drives its enabled
                         // state.
                         if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("files")).FirstOrDefault().DomainObjectRoleVisible)
                        {
                            

                
                #line default
                #line hidden
                BeginContext(2344, 73, true);
                WriteLiteral("<strong>Cargar Documento: </strong>\r\n                            <br />\r\n");
                EndContext();
                BeginContext(2447, 806, false);
                // Kendo uploader posting to the LoadProducts action of the ProductSystem
                // controller. AutoUpload(false) means choosing a file does not send it; the user
                // must start the upload. Only the xlsx extension passes validation, only one file
                // can be picked, and completion and errors call the client functions onComplete
                // and onError.
                Write(Html.Kendo().Upload()
                                    .Name("files")
                                    .Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("files")).FirstOrDefault().DomainObjectRoleEnable)
                                    .Async(a => a
                                            .Save("LoadProducts", "ProductSystem")
                                            .AutoUpload(false))
                                    .Events(e => e.Complete("onComplete").Error("onError"))
                                    .HtmlAttributes(new {@class="files", @style = "margin-top:-15px !important"})
                                    .Validation(v => v.AllowedExtensions(new string[] { "xlsx" }))
                                    .Multiple(false)
                                    );
                EndContext();
                BeginContext(3256, 113, true);
                WriteLiteral("                            <div class=\"demo-hint align-center\">Formato permitido:  <strong>XLSX</strong></div>\r\n");
                EndContext();
                
                        }

                
                #line default
                #line hidden
                // Two success alerts with ids msgfinegenerate and msgfine. They carry only the
                // Bootstrap fade class and no show class, so they render hidden; one reports a
                // generated-file email, the other an update-details email.
                BeginContext(3396, 1189, true);
                WriteLiteral("                    </div>\r\n                </div>\r\n                <div class=\"form-group m-form__group row\">\r\n                    <div class=\"col-md-6 col-lg-6 col-xs-6\" style=\"width: 98%\">\r\n                        <div class=\"alert alert-success alert-dismissible fade\" role=\"alert\" id=\"msgfinegenerate\">\r\n                            <button type=\"button\" class=\"close\" data-dismiss=\"alert\" aria-label=\"Close\"></button>\r\n                            <strong>Petición Procesada</strong> Se enviará un email con el archivo generado.\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n                <div class=\"form-group m-form__group row\">\r\n                    <div class=\"col-md-6 col-lg-6 col-xs-6\" style=\"width: 98%\">\r\n                        <div class=\"alert alert-success alert-dismissible fade\" role=\"alert\" id=\"msgfine\">\r\n                            <button type=\"button\" class=\"close\" data-dismiss=\"alert\" aria-label=\"Close\"></button>\r\n                            <strong>Archivo Procesado</strong> Se enviará un email con los detalles de la actualización\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n\r\n");
                EndContext();
                BeginContext(4994, 38, true);
                WriteLiteral("            </div>\r\n        </div>\r\n\r\n");
                EndContext();
                BeginContext(5133, 2, true);
                WriteLiteral("\r\n");
                EndContext();
                BeginContext(6184, 4, true);
                WriteLiteral("    ");
                EndContext();
            }
            );
            // Both helpers are created and added to the context before any attributes are applied.
            // The end-of-form helper lets content registered for the end of the form be written
            // before the closing tag.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // The POST value is set on the helper's Method property and then registered as a tag
            // helper attribute, so the helper sees it when it runs.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Method = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            // Runs both form helpers against the context. This must come after every helper and
            // attribute is added, because the runner only processes what is already attached.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper replaced the body, the stored lambda is executed here to fill the
            // form's content. Skipping this would leave the form empty.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished form tag, attributes and body, to the page output.
            Write(__tagHelperExecutionContext.Output);
            // Ends the form scope and returns the enclosing context, which is null at the top
            // level.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            
            }
            else
            {

            
            #line default
            #line hidden
            BeginContext(6212, 49, false);
            
// When SubTabVisible is false, the page shows only the script include and whatever the
// UIMessageNoVisible view component renders.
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
        /// These properties are filled by the view engine before ExecuteAsync runs. Url, Component
        /// and Html are read above, so the page cannot render without them.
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
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.ProductViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
