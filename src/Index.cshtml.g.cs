#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_Index_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/Index.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Razor.TagHelpers;
    using System.Linq;
    using System.Linq.Expressions;
    using Kendo.Mvc;
    using Kendo.Mvc.UI;
#line 1 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
using Kendo.Mvc.UI.Fluent;

#line default
#line hidden
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;
    using Indigo.Sinapsis.Core.Data;
    using System.Security.Claims;
    using System.Security.Principal;
    using Indigo.Sinapsis.Core.Security;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Microsoft.AspNetCore.Http.Authentication;
    using Indigo.Sinapsis.Core.Configuration;
    using Kendo.Mvc.UI;
    using Indigo.Sinapsis.Core.Exceptions;
    using Indigo.Sinapsis.Core.Extensions;
    using Microsoft.AspNetCore.Http.Authentication;
    using Microsoft.AspNetCore.Http;
    using System.Security.Principal;
    using Indigo.Sinapsis.Core.Domain.Places;
    using Indigo.Sinapsis.Core.Domain.Providers;
    using Indigo.Sinapsis.Core.Extensions;
    using Indigo.Sinapsis.Core.Security;
    using Indigo.Sinapsis.Core.Domain.Providers.Requests;
    using WebSite.Domain.Bidding;
    using WebSite.Domain.Bidding;
    using WebSite.Models.Extender;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Indigo.Sinapsis.Core.Domain.Places;
    using WebSite.Models.Extender;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Kendo.Mvc.UI.Fluent;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;
    using Kendo.Mvc.UI.Fluent;

    public class _Views_BiddingSystem_Index_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        private static readonly TagHelperAttribute __tagHelperAttribute_0 = new TagHelperAttribute("src", new global::Microsoft.AspNetCore.Html.HtmlString("~/assets/app/media/img/icons/shopping-basket.png"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private string __tagHelperStringValueBuffer = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext = null;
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
        private global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper;
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            ViewData["Title"] = "Gestión de Compras";
#line 2 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
            Layout = "~/Views/Shared/_Layout.cshtml";

#line default
#line hidden
            ViewData["PageName"] = "Gestión de Compras";
            BeginContext(256, 7, true);
            WriteLiteral("<script");
            EndContext();
            BeginWriteAttribute("src", " src=\"", 263, "\"", 321, 1);
#line 6 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
WriteAttributeValue("", 269, Url.VersionedContent("~/js/Apps/BiddingProduct.js"), 269, 52, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(322, 19, true);
            WriteLiteral("></script>\r\n<script");
            EndContext();
            BeginWriteAttribute("src", " src=\"", 341, "\"", 398, 1);
#line 7 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
WriteAttributeValue("", 347, Url.VersionedContent("~/js/Apps/BiddingSystem.js"), 347, 51, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(399, 19, true);
            WriteLiteral("></script>\r\n<script");
            EndContext();
            BeginWriteAttribute("src", " src=\"", 418, "\"", 490, 1);
#line 8 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
WriteAttributeValue("", 424, Url.VersionedContent("~/js/Views/BiddingSystem/Bidding_Index.js"), 424, 66, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(491, 427, true);
            WriteLiteral(@"></script>
<div class=""m-container--fluid"">
    <!--Begin::Section-->
    <div class=""row"">
        <div class=""col-12"">
            <div class=""m-portlet"">
                <div class=""m-portlet__head"">
                    <div class=""m-portlet__head-caption"">
                        <div class=""m-portlet__head-title"">
                            <span class=""m-portlet__head-icon"">
                                ");
            EndContext();
            BeginContext(918, 62, false);
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("img", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.SelfClosing, "11799f0d30d445da9c3b625895b8e62e", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(980, 351, true);
            WriteLiteral(@"
                            </span>
                            <h3 class=""m-portlet__head-text"">
                                Información Compra
                            </h3>
                        </div>
                    </div>
                </div>

                <div class=""m-portlet__body  m-portlet__body--no-padding"">
");
            EndContext();
#line 30 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                    if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("AddBidding")).FirstOrDefault().DomainObjectRoleVisible)
                    {

#line default
#line hidden
            BeginContext(1509, 31, true);
            WriteLiteral("                        <div>\r\n");
            EndContext();
#line 33 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                            Html.RenderPartial("AddBidding", Model);

#line default
#line hidden
            BeginContext(1615, 32, true);
            WriteLiteral("                        </div>\r\n");
            EndContext();
#line 35 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                    }
                    else
                    {

#line default
#line hidden
            BeginContext(1746, 49, false);
#line 37 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                         Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
            EndContext();
#line 37 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                                                                             
                    }

#line default
#line hidden
            BeginContext(1822, 164, true);
            WriteLiteral("                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n\r\n    <div class=\"row\">\r\n        <div class=\"col-12\">\r\n            <div class=\"m-portlet\">\r\n");
            EndContext();
#line 48 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                 if (Model.CompanyType == true)
                {


#line default
#line hidden
#line 50 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                    if (@Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("tabstrip")).FirstOrDefault().DomainObjectRoleVisible)
                    {
                        BeginContext(2258, 2911, false);
#line 51 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                   Write(Html.Kendo().TabStrip().Name("tabstrip").HtmlAttributes(new { @class = "tabs-scroll" })
                    .Items(tabstrip =>
                    {
                        tabstrip.Add().Text("Productos Ofertados").Selected(true)
                        .LoadContentFrom(Url.Content("~/BiddingSystem/GridProductsPrincipal/" + Model.Identifier + "/" + @Model.MemberShipAux.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridProductsPrincipal")).FirstOrDefault().DomainObjectRoleVisible));
                        tabstrip.Add().Text("Productos No Ofertados").LoadContentFrom(Url.Content("~/BiddingSystem/GridProductsinoferta/" + Model.Identifier + "/" + @Model.MemberShipAux.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridProductsinoferta")).FirstOrDefault().DomainObjectRoleVisible));
                        tabstrip.Add().Text("Clientes").LoadContentFrom(Url.Content("~/BiddingSystem/AddCustomer/") + @Model.Identifier + "/" + @Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("AddCustomer")).FirstOrDefault().DomainObjectRoleVisible);
                        tabstrip.Add().Text("Categorías").LoadContentFrom(Url.Content("~/BiddingSystem/AddCategory/") + @Model.Identifier + "/" + @Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("AddCategory")).FirstOrDefault().DomainObjectRoleVisible);
                        tabstrip.Add().Text("Criterios de Adjudicación").LoadContentFrom(Url.Content("~/BiddingSystem/AddPodiumCriteria/") + @Model.Identifier + "/" + @Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("AddPodiumCriteria")).FirstOrDefault().DomainObjectRoleVisible);
                        tabstrip.Add().Text("Proveedores").LoadContentFrom(Url.Content("~/BiddingSystem/AddSupplier/") + @Model.Identifier + "/" + @Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("AddSupplier")).FirstOrDefault().DomainObjectRoleVisible);
                    }));

#line default
#line hidden
                        EndContext();
#line 64 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                    }
                    else
                    {

#line default
#line hidden
                        BeginContext(5247, 49, false);
#line 66 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                         Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                        EndContext();
#line 66 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                                                                             
                    }

#line default
#line hidden
#line 67 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                }
                else
                {
                    if (@Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("tabstrip")).FirstOrDefault().DomainObjectRoleVisible)
                    {
                        BeginContext(5568, 2604, false);
#line 70 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                   Write(Html.Kendo().TabStrip().Name("tabstrip").HtmlAttributes(new { @class = "tabs-scroll" })
                    .Items(tabstrip =>
                    {
                        tabstrip.Add().Text("Productos Ofertados").Selected(true).LoadContentFrom(Url.Content("~/BiddingSystem/GridProductsPrincipal/" + Model.Identifier + "/" + @Model.MemberShipAux.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridProductsPrincipal")).FirstOrDefault().DomainObjectRoleVisible));
                        tabstrip.Add().Text("Productos No Ofertados").LoadContentFrom(Url.Content("~/BiddingSystem/GridProductsinoferta/" + Model.Identifier + "/" + @Model.MemberShipAux.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridProductsinoferta")).FirstOrDefault().DomainObjectRoleVisible));
                        tabstrip.Add().Text("Categorías").LoadContentFrom(Url.Content("~/BiddingSystem/AddCategory/") + @Model.Identifier + "/" + @Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("AddCategory")).FirstOrDefault().DomainObjectRoleVisible);
                        tabstrip.Add().Text("Criterios de Adjudicación").LoadContentFrom(Url.Content("~/BiddingSystem/AddPodiumCriteria/") + @Model.Identifier + "/" + @Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("AddPodiumCriteria")).FirstOrDefault().DomainObjectRoleVisible);
                        tabstrip.Add().Text("Proveedores").LoadContentFrom(Url.Content("~/BiddingSystem/AddSupplier/") + @Model.Identifier + "/" + @Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("AddSupplier")).FirstOrDefault().DomainObjectRoleVisible);
                    }));

#line default
#line hidden
                        EndContext();
#line 81 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                    }
                    else
                    {

#line default
#line hidden
                        BeginContext(8250, 49, false);
#line 83 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                         Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                        EndContext();
#line 83 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                                                                             
                    }

#line default
#line hidden
#line 84 "E:\Sinapsis\Sinapsis_SyrelorTechnology\Indigo.Sinapsis.UI.WebAdmin\Views\BiddingSystem\Index.cshtml"
                }

#line default
#line hidden
            BeginContext(8343, 54, true);
            WriteLiteral("            </div>\r\n        </div>\r\n    </div>\r\n</div>");
            EndContext();
        }
        #pragma warning restore 1998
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
