/*
 * Renders a bidding's product area as either two tabs or a not-visible message, chosen by
 * visibility flags in the model's membership data. It first writes the Identifier as a hidden
 * field. It then checks the "tabprodu" entry: when that entry is visible, a Kendo TabStrip is
 * written whose two tabs load their grids from URLs built from the Identifier and each grid's own
 * visibility flag. Otherwise the UIMessageNoVisible view component is rendered. In both cases an
 * empty responsive-message div ends the output.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_IndexProducts_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/IndexProducts.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Html;
    using Kendo.Mvc.UI;
    using Indigo.Sinapsis.UI.WebAdmin;
	using Indigo.Sinapsis.UI.WebAdmin.Extensions;
    using Indigo.Sinapsis.Core.Domain.Membership;
	
    public class _Views_BiddingSystem_IndexProducts_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            BeginContext(144, 33, false);
            // This is written before the visibility check, so the hidden Identifier input is
            // present in both branches.
            Write(Html.HiddenFor(m => m.Identifier));
            EndContext();
            BeginContext(177, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            // The lookup uses an exact, case-sensitive name match and takes the first entry found.
            // The data must contain a "tabprodu" entry for its DomainObjectRoleVisible to be read.
            if (Model.MemberShip.Data.Where(i=>i.DomainObject.DomainObjectName.Equals("tabprodu")).FirstOrDefault().DomainObjectRoleVisible){
                BeginContext(321, 1354, false);
                Write(Html.Kendo().TabStrip().Name("tabprodu")
                                .HtmlAttributes(new { @class = "tabs-scroll" })
                                .Items(tabstrip =>
                                {
                                    // The URL ends with the grid entry's visibility as
                                    // bool.ToString text. For example, Identifier 42 and a visible
                                    // entry give "~/BiddingSystem/GridProductsPrincipal/42/True",
                                    // and Url.Content resolves the leading ~ to the app base path.
                                    // This tab is selected on first render.
                                    tabstrip.Add().Text("Productos Ofertados").Selected(true)
                                        .LoadContentFrom(Url.Content("~/BiddingSystem/GridProductsPrincipal/"+ Model.Identifier +"/"+ Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridProductsPrincipal")).FirstOrDefault().DomainObjectRoleVisible.ToString()));
                                    // This tab uses the same URL pattern, keyed to the
                                    // "GridProductsinoferta" entry, and is not selected initially.
                                    tabstrip.Add().Text("Productos No Ofertados")
                                       .LoadContentFrom(Url.Content("~/BiddingSystem/GridProductsinoferta/" + Model.Identifier + "/" + Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("GridProductsinoferta")).FirstOrDefault().DomainObjectRoleVisible.ToString()));
                                })
                          );
                EndContext();
            }
            else{
                BeginContext(1695, 49, false);
                // This is the fallback when the tab strip is hidden, and it is the method's only
                // await.
                Write(await Component.InvokeAsync("UIMessageNoVisible"));
                EndContext();
            }

            BeginContext(1751, 38, true);
            WriteLiteral("<div class=\"responsive-message\"></div>");
            EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// The properties below are assigned before ExecuteAsync runs. This page uses Url,
        /// Component and Html.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
