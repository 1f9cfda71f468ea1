#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_AddSupplier_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/AddSupplier.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Indigo.Sinapsis.UI.WebAdmin;
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;
    using Kendo.Mvc.UI;
    using WebSite.Models.Extender;
    using System.Linq.Expressions;
    using Indigo.Sinapsis.Core.Domain.Bidding;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Indigo.Sinapsis.Core.Domain.Supplier;
    using DevExpress.AspNetCore;
    using DevExpress.AspNetCore.Reporting;
    #line 1 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
    using Indigo.Sinapsis.UI.WebAdmin.Settings;

    #line default
    #line hidden
    #line 2 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
    using WebSite.Models.Extender.BiddingSystem;

    #line default
    #line hidden
    #line 3 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
    using WebSite.Models.Extender.Membership;

    #line default
    #line hidden
    #line 4 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
    using Indigo.Sinapsis.UI.WebAdmin.Models;

    #line default
    #line hidden
    #line 5 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
    using Indigo.Sinapsis.UI.WebAdmin.Menu;

    #line default
    #line hidden
    #line 6 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
    using Indigo.Sinapsis.UI.WebAdmin.ViewModel.Extender.BiddingSystem;

    #line default
    #line hidden
    #line 7 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
    using Indigo.Sinapsis.UI.WebAdmin.Views.Framework;

    #line default
    #line hidden
    #line 8 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
    using Indigo.Sinapsis.Core.Domain.Framework;

    #line default
    #line hidden
    #line 9 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
    using Indigo.Garlelia.Data.Entity.Repository;

    #line default
    #line hidden
    #line 10 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
    using System.Security.Policy;

    #line default
    #line hidden
    public class _Views_BiddingSystem_AddSupplier_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("BiddingSupplierForm"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("m-form m-form--fit m-form--label-align-right m-form--group-seperator-dashed"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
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
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            BeginContext(204, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(260, 15, true);
            WriteLiteral("\r\n<style>\r\n    ");
            EndContext();
            BeginContext(276, 141, true);
            WriteLiteral("@media screen and (max-width: 1023px) {\r\n        div.k-window {\r\n            display: none !important;\r\n        }\r\n    }\r\n</style>\r\n\r\n<script");
            EndContext();
            BeginWriteAttribute("src", " src=\"", 417, "\"", 476, 1);
#line 29 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
WriteAttributeValue("", 423, Url.VersionedContent("~/js/Apps/BiddingSupplier.js"), 423, 53, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(477, 19, true);
            WriteLiteral("></script>\r\n<script");
            EndContext();
            BeginWriteAttribute("src", " src=\"", 496, "\"", 574, 1);
#line 30 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
WriteAttributeValue("", 502, Url.VersionedContent("~/js/Views/BiddingSystem/Bidding_AddSupplier.js"), 502, 72, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(575, 12, true);
            WriteLiteral("></script>\r\n");
            EndContext();
#line 32 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
 if (Model.SubTabVisible)
{

#line default
#line hidden
            BeginContext(617, 4, true);
            WriteLiteral("    ");
            EndContext();
            BeginContext(621, 7095, false);
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "f6c83380a7054e28af9fad566362bf95", async() => {
                BeginContext(736, 10, true);
                WriteLiteral("\r\n        ");
                EndContext();
                BeginContext(747, 32, false);
#line 36 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
   Write(Html.HiddenFor(m => m.BiddingID));

#line default
#line hidden
                EndContext();
                BeginContext(779, 4, true);
                WriteLiteral("\r\n\r\n");
                EndContext();
#line 38 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                 if (Model.Domain.BiddingIsPrivate)
                {

#line default
#line hidden
                BeginContext(839, 105, true);
                WriteLiteral("            <div class=\"m-portlet__body\">\r\n\r\n                <div class=\"form-group m-form__group row\">\r\n");
                EndContext();
#line 42 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                    if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBBiddingSupplier")).FirstOrDefault().DomainObjectRoleVisible)
                    {

#line default
#line hidden
                BeginContext(1131, 250, true);
                WriteLiteral("                        <div class=\"col-md-1 col-lg-1 col-xs-1\">\r\n                            <label>Proveedor: </label>\r\n                        </div>\r\n                        <div class=\"col-md-5 col-lg-5 col-xs-5\">\r\n\r\n                            ");
                EndContext();
                BeginContext(1382, 363, false);
#line 48 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                       Write(await Component.InvokeAsync("UICBBiddingSupplier", new { Enable = Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBBiddingSupplier")).FirstOrDefault().DomainObjectRoleEnable, Element = Model.ListSupplierByGroup, ValueName = "SupplierID", SelectValue = Model.Domain.Supplier == null ? Guid.Empty : Model.Domain.Supplier.SupplierID }));

#line default
#line hidden
                EndContext();
                BeginContext(1745, 34, true);
                WriteLiteral("\r\n                        </div>\r\n");
                EndContext();
#line 50 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                    }

#line default
#line hidden
                BeginContext(1800, 44, true);
                WriteLiteral("  <div class=\"col-md-4 col-lg-4 col-xs-4\">\r\n");
                EndContext();
#line 52 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                         if (!Model.StatusBidding)
                        {
                             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnAddSupplierForm")).FirstOrDefault().DomainObjectRoleVisible)
                             {

#line default
#line hidden
                BeginContext(2159, 1003, false);
#line 54 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                                Write(Html.Kendo().Button().Name("btnAddSupplierForm").Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnAddSupplierForm")).FirstOrDefault().DomainObjectRoleEnable).HtmlAttributes(new { type = "button", @class = "k-primary" }).Content("<span><i class='fa fa-plus'></i><span>   Invitar</span></span>"));

#line default
#line hidden
                EndContext();
#line 54 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                                                                                                                                                                                                                                                                                                            
                            }
                        }
                         else
                         {
                              if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnAddSupplierForm")).FirstOrDefault().DomainObjectRoleVisible)
                              {

#line default
#line hidden
                BeginContext(3428, 945, false);
#line 60 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                                 Write(Html.Kendo().Button().Name("btnAddSupplierForm").HtmlAttributes(new { type = "button", @class = "k-primary" }).Enable(false).Content("<span><i class='fa fa-plus'></i><span>   Invitar</span></span>"));

#line default
#line hidden
                EndContext();
#line 60 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                                                                                                                                                                                                                                                                           
                              }
                         }

#line default
#line hidden
                BeginContext(4406, 335, true);
                WriteLiteral("                    </div>\r\n                </div>\r\n\r\n                <div class=\"form-group m-form__group row\">\r\n                    <div class=\"col-md-11 col-lg-11 col-xs-11\">\r\n                        <div id=\"gridforsupplier\">\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n");
                EndContext();
#line 70 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                }
                else
                {

#line default
#line hidden
                BeginContext(4779, 472, true);
                WriteLiteral("            <div class=\"m-portlet__body\">\r\n                <div class=\"form-group m-form__group row\">\r\n                    <div class=\"col-12\">\r\n                        <div class=\"note note-warning\">\r\n                            <h4 class=\"block\">Atención! Oferta Publica</h4>\r\n                            <p> Esta oferta es pública, no es posible visualizar los proveedores que pueden participar en ella.</p>\r\n                        </div>\r\n                    </div>\r\n");
                EndContext();
                BeginContext(5442, 250, true);
                WriteLiteral("                        <div class=\"col-md-1 col-lg-1 col-xs-1\">\r\n                            <label>Proveedor: </label>\r\n                        </div>\r\n                        <div class=\"col-md-5 col-lg-5 col-xs-5\">\r\n\r\n                            ");
                EndContext();
                BeginContext(5693, 363, false);
#line 82 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                       Write(await Component.InvokeAsync("UICBBiddingSupplier", new { Enable = Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBBiddingSupplier")).FirstOrDefault().DomainObjectRoleEnable, Element = Model.ListSupplierByGroup, ValueName = "SupplierID", SelectValue = Model.Domain.Supplier == null ? Guid.Empty : Model.Domain.Supplier.SupplierID }));

#line default
#line hidden
                EndContext();
                BeginContext(6056, 34, true);
                WriteLiteral("\r\n                        </div>\r\n");
                EndContext();
                BeginContext(6118, 62, true);
                WriteLiteral("                    <div class=\"col-md-4 col-lg-4 col-xs-4\">\r\n");
                EndContext();
#line 85 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                         if (!Model.StatusBidding)
                        {
                             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnAddSupplierForm")).FirstOrDefault().DomainObjectRoleVisible)
                             {

#line default
#line hidden
                BeginContext(6495, 495, false);
#line 87 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                                Write(Html.Kendo().Button().Name("btnAddSupplierForm").Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnAddSupplierForm")).FirstOrDefault().DomainObjectRoleEnable).HtmlAttributes(new { type = "button", @class = "k-primary" }).Content("<span><i class='fa fa-plus'></i><span>   Invitar</span></span>"));

#line default
#line hidden
                EndContext();
#line 87 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                                                                                                                                                                                                                                                                                                            
                            }
                        }
                         else
                         {
                              if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnAddSupplierForm")).FirstOrDefault().DomainObjectRoleVisible)
                              {

#line default
#line hidden
                BeginContext(7256, 330, false);
#line 93 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                                 Write(Html.Kendo().Button().Name("btnAddSupplierForm").HtmlAttributes(new { type = "button", @class = "k-primary" }).Enable(false).Content("<span><i class='fa fa-plus'></i><span>   Invitar</span></span>"));

#line default
#line hidden
                EndContext();
#line 93 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                                                                                                                                                                                                                                                                           
                              }
                         }

#line default
#line hidden
                BeginContext(7619, 73, true);
                WriteLiteral("                    </div>\r\n                </div> \r\n            </div>\r\n");
                EndContext();
#line 97 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                }

#line default
#line hidden
                BeginContext(7705, 4, true);
                WriteLiteral("    ");
                EndContext();
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(7716, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 104 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
}
else
{

#line default
#line hidden
            BeginContext(7735, 49, false);
#line 106 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 106 "C:\Indigo\SinapsisV2\Master\Areas\UI\WebAdmin\Views\BiddingSystem\AddSupplier.cshtml"
                                                                

}

#line default
#line hidden
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
