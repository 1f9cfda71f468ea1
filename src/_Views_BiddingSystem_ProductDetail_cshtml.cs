/*
 * Renders a read-only summary panel for one supplier's offer on a bidding product. Output is
 * written strictly in sequence: first a script tag for DashBoard2.js whose src comes from
 * Url.VersionedContent, then a fixed layout of four labelled rows (Fecha, Proveedor, Precio,
 * Cantidad). Each HTML literal stops inside a value span, so the following write lands there.
 * Supplier name and quantity come from Model.Domain through DisplayFor, and price is formatted as
 * currency. The date row's value span is left empty, and nothing is ever written into it.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_ProductDetail_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/ProductDetail.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Html;
    using Indigo.Sinapsis.UI.WebAdmin;
	using Indigo.Sinapsis.UI.WebAdmin.Extensions;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Microsoft.AspNetCore.Http;
    using Indigo.Sinapsis.Core;
    using System.Security.Claims;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using Indigo.Sinapsis.Core.Domain.Bidding;
    using WebSite.Models.Extender;
	
    public class _Views_BiddingSystem_ProductDetail_cshtml : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingOfferSupplierViewModel>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            // BeginContext and EndContext bracket every chunk with a position, a length and a flag
            // for literal text, for instrumentation. Each Begin needs its matching End.
            BeginContext(109, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(173, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(229, 9, true);
            // The script tag is left open here. The src attribute is written next, and the
            // following literal supplies the closing "></script>".
            WriteLiteral("\r\n<script");
            EndContext();
            // The arguments give the attribute name, the prefix ' src="' with its position, the
            // closing quote with its position, and a value count of 1. That count matches the
            // single WriteAttributeValue that follows.
            BeginWriteAttribute("src", " src=\"", 238, "\"", 292, 1);
// The value part is passed as non-literal, so the returned URL is HTML-encoded inside the quotes.
WriteAttributeValue("", 244, Url.VersionedContent("~/js/Apps/DashBoard2.js"), 244, 48, false);

            // This writes the suffix quote; without it the src value would run straight into the
            // next literal.
            EndWriteAttribute();
            // This literal closes the script tag, opens the panel layout and the Fecha row (whose
            // number span stays empty), and stops just inside the Proveedor value span.
            BeginContext(293, 2219, true);
            WriteLiteral(@"></script>

<div class=""m-container--fluid"">
    <!--Begin::Section-->
    <div class=""row"">
        <div class=""col-10"">
            <div class=""m-portlet"">
                <div class=""m-portlet__body  m-portlet__body--no-padding"">
                    <div class=""row m-row--no-padding m-row--col-separator-xl"">
                        <div class=""col-xl-10"">
                            <!--begin:: Widgets/Stats2-1 -->
                            <div class=""m-widget1"">
                                <div class=""m-widget1__item"">
                                    <div class=""row m-row--no-padding align-items-center"">
                                        <div class=""col"">
                                            <h3 class=""m-widget1__title"">
                                                Fecha:
                                            </h3>
                                            <span class=""m-widget1__desc"">
                                                Fecha de entrega del Producto
                                            </span>
                                        </div>
                                        <div class=""col m--align-right"">
                                            <span class=""m-widget1__number"">
                                            </span>
                                        </div>
                                    </div>
                                    <div class=""row m-row--no-padding align-items-center"">
                                        <div class=""col"">
                                            <h3 class=""m-widget1__title"">
                                                Proveedor:
                                            </h3>
                                            <span class=""m-widget1__desc"">
                                                Proveedor Adjudicado
                                            </span>
                                        </div>
                                        <div class=""col m--align-right"">
                                            <span class=""m-widget1__number"">
                                                ");
            EndContext();
            BeginContext(2513, 66, false);
            // DisplayFor walks Domain, BiddingSupplier and Supplier to SupplierName and renders
            // the value through the display templates.
            Write(Html.DisplayFor(m => m.Domain.BiddingSupplier.Supplier.SupplierName));
            EndContext();
            // This literal closes the supplier span and its row, then stops inside the Precio
            // value span.
            BeginContext(2579, 923, true);
            WriteLiteral(@"
                                            </span>
                                        </div>
                                    </div>
                                    <div class=""row m-row--no-padding align-items-center"">
                                        <div class=""col"">
                                            <h3 class=""m-widget1__title"">
                                                Precio:
                                            </h3>
                                            <span class=""m-widget1__desc"">
                                                Precio ofertado
                                            </span>
                                        </div>
                                        <div class=""col m--align-right"">
                                            <span class=""m-widget1__number"">
                                                ");
            EndContext();
            // Price goes through string.Format instead of DisplayFor, so no model-metadata display
            // format applies. Write still HTML-encodes the resulting string.
            BeginContext(3503, 65, false);
                                           // The cast requires Model.Domain to be a
                                           // BiddingOfferSupplier<Guid> at runtime, or an
                                           // InvalidCastException is thrown. "{0:C}" follows the
                                           // current culture: 1234.5 shows as "$1,234.50" under
                                           // en-US and "1.234,50 €" under es-ES.
                                           Write(string.Format("{0:C}", Model.Domain.ProductSupplierProduct.Price));

            EndContext();
            // This literal closes the price span and its row, then stops inside the Cantidad value
            // span.
            BeginContext(3568, 935, true);
            WriteLiteral(@"
                                            </span>
                                        </div>
                                    </div>
                                    <div class=""row m-row--no-padding align-items-center"">
                                        <div class=""col"">
                                            <h3 class=""m-widget1__title"">
                                                Cantidad:
                                            </h3>
                                            <span class=""m-widget1__desc"">
                                                Número de items comprados
                                            </span>
                                        </div>
                                        <div class=""col m--align-right"">
                                            <span class=""m-widget1__number"">
                                                ");
            EndContext();
            BeginContext(4504, 37, false);
            // Quantity is rendered through the display template for its type, like the supplier
            // name.
            Write(Html.DisplayFor(m => m.Domain.Quantity));
            EndContext();
            // This literal closes every element the earlier literals left open, from the Cantidad
            // span up to the outer container. The tags across all literals must stay balanced when
            // the layout is edited.
            BeginContext(4541, 421, true);
            WriteLiteral(@"
                                            </span>
                                        </div>
                                    </div>
                                </div>
                            </div>
                            <!--end:: Widgets/Stats2-1 -->
                        </div>
                    </div>
                </div>
            </div>
        </div>
    </div>
</div>");
            EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// Each injected property is assigned before ExecuteAsync runs. Only Url and Html are used
        /// by this page.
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.BiddingOfferSupplierViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
