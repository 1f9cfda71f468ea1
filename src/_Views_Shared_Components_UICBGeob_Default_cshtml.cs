/*
 * Renders a row of three labelled Kendo combo boxes for picking a country, then a department, then
 * a city, as the default view of the UICBGeob view component. The country list loads straight away
 * from the GetCountries action. The department box stays disabled and empty until a country is
 * chosen, then asks GetGeographicalStateByCountry for its items. The city box does the same from
 * the chosen department through GetCityByGeographicalState. The chain is held together only by the
 * element names Country and GeographicalState, while the city box takes its name from
 * Model.NameModel, so the caller decides the form field it posts under.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_Shared_Components_UICBGeob_Default_cshtml), @"mvc.1.0.view", @"/Views/Shared/Components/UICBGeob/Default.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Security.Principal;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using Kendo.Mvc.UI;
    using WebSite;
    using WebSite.Models;
    using Indigo.Sinapsis;
    using Indigo.Sinapsis.Core;
    using Indigo.Sinapsis.UI.WebAdmin;
    using Indigo.Sinapsis.UI.WebAdmin.Models;
    using Indigo.Sinapsis.Core.BLLs;
    using Indigo.Sinapsis.Core.IFF;
    using Indigo.Sinapsis.Core.Domain.BBA;
    using Indigo.Sinapsis.Core.Domain.SSO;
    using Indigo.Sinapsis.Core.Domain.IFF;
    
    /// <summary>
    /// Records SHA1 checksums of this view and of _ViewImports.cshtml, whose using directives
    /// supply the namespaces above.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"73b7cdeefe2f41662886d0e98c172c2ec66e97e0", @"/Views/Shared/Components/UICBGeob/Default.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"dd752527ccdf9d1a97a08a94d60b9c60d56b89a4", @"/Views/_ViewImports.cshtml")]
    public class _Views_Shared_Components_UICBGeob_Default_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.ViewComponents.ViewModelComponent<Indigo.Sinapsis.Core.Domain.IFF.Country<System.Guid>>>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the markup in source order; the warning about an async method without await is
        /// silenced because every write here is synchronous. Each BeginContext(position, length,
        /// isLiteral) and its EndContext bracket one write with the span of the .cshtml it comes
        /// from, so the pairs must stay matched and in order.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            BeginContext(40, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(107, 102, true);
            WriteLiteral("\r\n<div class=\"form-group m-form__group row\">\r\n\r\n    <div class=\"col-md-3 col-lg-3 col-xs-3\">\r\n        ");
            EndContext();
            BeginContext(210, 20, false);
            Write(Html.Label("País: "));
            EndContext();
            BeginContext(230, 14, true);
            WriteLiteral("\r\n\r\n\r\n        ");
            EndContext();
            BeginContext(246, 593, false);
            // The name Country becomes the element id that the department box's CascadeFrom points
            // at, so renaming it breaks the chain. The required attribute makes an empty selection
            // fail form validation, and the Contains filter matches typed text anywhere in
            // CountryName.
            Write(Html.Kendo().ComboBox().Name("Country")
                    .HtmlAttributes(new { @class = "text-camp", required = "required", title = "Dato ingresado no válido" })
                    .Placeholder("Seleccione país...")
                    .DataTextField("CountryName")
                    .DataValueField("CountryID")
                    .Filter(FilterType.Contains).DataSource(source =>
                        {
                            source.Read(read =>
                            {
                                // No Data handler is set and server filtering is off, so the list
                                // is read once without extra parameters and filtered in the
                                // browser.
                                read.Action("GetCountries", "Country");
                            });
                        }));
            EndContext();
            BeginContext(840, 72, true);
            WriteLiteral("\r\n\r\n\r\n    </div>\r\n    <div class=\"col-md-3 col-lg-3 col-xs-3\">\r\n        ");
            EndContext();
            BeginContext(913, 28, false);
            Write(Html.Label("Departamento: "));
            EndContext();
            BeginContext(941, 12, true);
            WriteLiteral("\r\n\r\n        ");
            EndContext();
            BeginContext(955, 910, false);
            // Enable(false) and AutoBind(false) keep this box inactive and unloaded until Country
            // has a value. CascadeFrom("Country") then enables it and triggers a fresh read
            // whenever the country changes.
            Write(Html.Kendo().ComboBox().Name("GeographicalState")
                    .HtmlAttributes(new { @class = "text-camp", required = "required", title = "Dato ingresado no válido" })
                    .Placeholder("Seleccione departamento...")
                    .DataTextField("GeographicalStateName")
                    .DataValueField("GeographicalStateID")
                    .Filter(FilterType.Contains).DataSource(source =>
                        {
                            source.Read(read =>
                            {
                                // Data names a page script function, filterstates, whose returned
                                // object is sent with the request, so that function must exist
                                // wherever this component is rendered. Because server filtering is
                                // on, the typed text also goes to the server instead of being
                                // filtered locally.
                                read.Action("GetGeographicalStateByCountry", "GeographicalState").Data("filterstates");
                            })
                            .ServerFiltering(true);
                        }).Enable(false).AutoBind(false).CascadeFrom("Country")
                    );
            EndContext();
            BeginContext(1866, 81, true);
            WriteLiteral("\r\n     \r\n\r\n\r\n\r\n    </div>\r\n    <div class=\"col-md-3 col-lg-3 col-xs-3\">\r\n        ");
            EndContext();
            BeginContext(1948, 22, false);
            Write(Html.Label("Ciudad: "));
            EndContext();
            BeginContext(1970, 10, true);
            WriteLiteral("\r\n        ");
            EndContext();
            BeginContext(1982, 811, false);
            // Model.NameModel sets this box's name and id, so the selected city posts under the
            // caller's chosen name. A null Model would throw here.
            Write(Html.Kendo().ComboBox().Name(Model.NameModel)
                    .HtmlAttributes(new { @class = "text-camp", required = "required", title = "Dato ingresado no válido" })
                    .Placeholder("Seleccione ciudad...")
                    .DataTextField("CityName")
                    .DataValueField("CityID")
                    .Filter(FilterType.Contains).DataSource(source =>
                        {
                            source.Read(read =>
                            {
                                // Works like the department read. The filterCity script function
                                // supplies the parameters, and the box wakes only once
                                // GeographicalState has a value.
                                read.Action("GetCityByGeographicalState", "City").Data("filterCity");
                            })
                            .ServerFiltering(true);
                        }).Enable(false).AutoBind(false).CascadeFrom("GeographicalState")
                    );
            EndContext();
            BeginContext(2794, 31, true);
            WriteLiteral("\r\n   \r\n    </div>\r\n\r\n</div>\r\n\r\n");
            EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// The Razor activator fills these properties before ExecuteAsync runs; every label and
        /// combo box above depends on Html.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.ViewComponents.ViewModelComponent<Indigo.Sinapsis.Core.Domain.IFF.Country<System.Guid>>> Html { get; private set; }
    }
}
#pragma warning restore 1591
