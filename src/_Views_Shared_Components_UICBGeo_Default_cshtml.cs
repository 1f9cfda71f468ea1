/*
 * Renders a three-level location picker of country, department and city for a view component. The
 * model supplies a list of country options, a current city (CityGet), an Enable flag and a
 * NameModel string that becomes the city select's id and name. On the server, ExecuteAsync writes
 * the country options and marks one as selected: the country of the current city's state when
 * CityGet has a state, otherwise the option named "Colombia". When a state exists, it also writes
 * hidden labels that hold the state and city ids and names. The emitted script turns the three
 * selects into Kendo combo boxes, enabled only when the hidden Enable value reads "True". It loads
 * departments and cities from the server each time a box opens, and seeds the department and city
 * boxes from the hidden labels so the saved values show before any fetch.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_Shared_Components_UICBGeo_Default_cshtml), @"mvc.1.0.view", @"/Views/Shared/Components/UICBGeo/Default.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Indigo.Sinapsis.Core.Domain.Security;
    using Indigo.Sinapsis.Core.Domain.Configuration;
    using Indigo.Sinapsis.Core.Domain.Core;
    using Indigo.Sinapsis.Core.Domain.ERP;
    using Indigo.Sinapsis.Core.Domain.Financial;
    using Indigo.Sinapsis.Core.Domain.HHRR;
    using Indigo.Sinapsis.Core.Domain.IFF;
    using Indigo.Sinapsis.Core.Domain.Operation;
    using Indigo.Sinapsis.Core.Domain.SGR;
    using Indigo.Sinapsis.Core.Domain.CST;
    using Indigo.Sinapsis.Core.Domain.System2;
    using Indigo.Sinapsis.Core.Domain.Tasks;
    using Indigo.Sinapsis.Core.Domain.Transport;
    using Indigo.Sinapsis.UI.WebAdmin.Models.Configuration;
    using Indigo.Sinapsis.UI.WebAdmin.Models.Core;
    using Indigo.Sinapsis.UI.WebAdmin.Models.ERP;
    using Indigo.Sinapsis.UI.WebAdmin.Models.Financial;
    using Indigo.Sinapsis.UI.WebAdmin.Models.Security;
    using Indigo.Sinapsis.UI.WebAdmin.Models.HHRR;
    using Indigo.Sinapsis.UI.WebAdmin.Models.IFF;
    using Indigo.Sinapsis.UI.WebAdmin.Models.Fraud;
    using Indigo.Sinapsis.UI.WebAdmin.Models.Operation;
    using Indigo.Sinapsis.UI.WebAdmin.Models.SGR;
    using Indigo.Sinapsis.UI.WebAdmin.Models.CST;
    using Indigo.Sinapsis.UI.WebAdmin.Models.System2;
    using Indigo.Sinapsis.UI.WebAdmin.Models.Tasks;
    using Indigo.Sinapsis.UI.WebAdmin.Models.Transport;
    using Indigo.Sinapsis.UI.WebAdmin.Models.Widgets;
    using WebSite;
    using WebSite.Components;
    using WebSite.ViewComponents;
    #line 7 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\_ViewImports.cshtml"
    using Indigo.Sinapsis.Core.Domain.Fraud;

    #line default
    #line hidden
    #line 4 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
    using System.Dynamic;

    #line default
    #line hidden
    using Microsoft.AspNetCore.Mvc.Razor.Internal;

    /// <summary>
    /// Page typed to ViewModelComponent&lt;Country&lt;Guid&gt;&gt;, so Model exposes ListOptions,
    /// CityGet, Enable and NameModel as read below, and Html lambdas resolve against that type.
    /// </summary>
    public class _Views_Shared_Components_UICBGeo_Default_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.ViewComponents.ViewModelComponent<Indigo.Sinapsis.Core.Domain.IFF.Country<System.Guid>>>
    {
        /// <summary>
        /// Holds the text captured between BeginWriteTagHelperAttribute and
        /// EndWriteTagHelperAttribute; it is reused for every option's selected and value
        /// attributes, so each capture is consumed right after it is taken.
        /// </summary>
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Context of the option element currently being rendered; the scope manager's Begin
        /// replaces it and End restores the outer one, so every Begin must be matched by an End.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Holds only the most recent OptionTagHelper; a fresh instance is created by
        /// CreateTagHelper for each option written.
        /// </summary>
        private Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        /// <summary>
        /// Executes all tag helpers attached to a context; one runner serves every option on the
        /// page.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Backing store for the scope manager, left null until the first option is rendered.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Built on first access with the page's writing-scope callbacks, so an option's body is
        /// buffered into the tag helper output instead of being written straight to the response.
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
        /// <summary>
        /// Filled by the view engine when the page is activated, before ExecuteAsync runs; the
        /// setters are private, so the page itself never reassigns these services.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// HTML helper bound to this page's model type; HiddenFor and Label below go through it,
        /// and Raw wraps the empty selected value so it is not encoded.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.ViewComponents.ViewModelComponent<Indigo.Sinapsis.Core.Domain.IFF.Country<System.Guid>>> Html { get; private set; }
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole markup in document order: the hidden Enable field, the three labelled
        /// selects, the optional hidden labels and finally the script that reads them, so
        /// everything the script queries is already in the page on document ready.
        /// </summary>
        public override async System.Threading.Tasks.Task ExecuteAsync()
        {
            // BeginContext(position, length, isLiteral) tags the output that follows with its span
            // in the view; for example (40, 2, true) covers the two-character line break written
            // next as static markup.
            BeginContext(40, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(108, 29, false);
#line 3 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
// The expression m=>m.Enable gives the hidden input the id and name "Enable", which the script
// looks up; a bool value is written as "True" or "False", and the script enables the combo boxes
// only on the exact string "True".
Write(Html.HiddenFor(m=>m.Enable));

#line default
#line hidden
            EndContext();
            BeginContext(137, 102, true);
            WriteLiteral("\r\n<div class=\"form-group m-form__group row\">\r\n\r\n    <div class=\"col-md-3 col-lg-3 col-xs-3\">\r\n        ");
            EndContext();
            BeginContext(240, 20, false);
#line 8 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
   Write(Html.Label("País: "));

#line default
#line hidden
            EndContext();
            BeginContext(260, 150, true);
            // The fixed id Country is what the script turns into a combo box and what the
            // department lookup reads its value from.
            WriteLiteral("\r\n\r\n        <select id=\"Country\" name=\"Country\" class=\"text-camp\" placeholder=\"Seleccione País...\" required data-required-msg=\"País es requerido\">\r\n\r\n");
            EndContext();
#line 12 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
             // Chooses which country is preselected. With a state, it is the state's country,
             // matched by CountryID; e.g. if the second of three options has that id, only the
             // second carries selected. Without a state, the fallback branch below is used.
             if (Model.CityGet.GeographicalState != null)
            {
                // Every item in ListOptions is written exactly once in either branch; the branches
                // differ only in whether the selected attribute is added, and if no item matches,
                // no option carries it.
                foreach (var item in Model.ListOptions)
                {
                    if (item.CountryID == Model.CityGet.GeographicalState.Country.CountryID)
                    {
            BeginContext(679, 24, true);
            WriteLiteral("                        ");
            EndContext();
            BeginContext(703, 67, false);
            // Opens a scope for one option element; the async body, which writes the country name,
            // runs only when SetOutputContentAsync or the tag helper asks for the content.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5977b8e968d942bf95cbdbae1e4e73a9", async() => {
                BeginContext(745, 16, false);
#line 17 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
                Write(item.CountryName);

#line default
#line hidden
                EndContext();
            }
            );
            // The helper and its attributes must be added to the context before RunAsync,
            // otherwise the option helper runs without seeing them.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            BeginWriteTagHelperAttribute();
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            // The captured buffer is empty, and Minimized style writes the attribute as a bare
            // selected with no value.
            __tagHelperExecutionContext.AddHtmlAttribute("selected", Html.Raw(__tagHelperStringValueBuffer), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.Minimized);
            BeginWriteTagHelperAttribute();
#line 17 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
            // The country id is written into the attribute buffer rather than the page, so it
            // becomes the option's value attribute.
            WriteLiteral(item.CountryID);

#line default
#line hidden
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            // The same value is given to the OptionTagHelper, which compares it against any
            // selected values from the form context when deciding on selected.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Runs the option helper; if it left the content untouched, SetOutputContentAsync
            // fills it from the body lambda, then the finished element is written and End restores
            // the outer context.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(770, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 18 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
                    }
                    else
                    {

#line default
#line hidden
            BeginContext(844, 24, true);
            WriteLiteral("                        ");
            EndContext();
            BeginContext(868, 58, false);
            // Same option output as above, but without the selected attribute, for countries that
            // are not the state's country.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "ae17dec8da644373921df61c08d82999", async() => {
                BeginContext(901, 16, false);
#line 21 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
                Write(item.CountryName);

#line default
#line hidden
                EndContext();
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            BeginWriteTagHelperAttribute();
#line 21 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
            WriteLiteral(item.CountryID);

#line default
#line hidden
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(926, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 22 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
                    }
                }
            }
            else
            {
                // Fallback when CityGet has no state: the same list is written, and the default
                // selection is made by name instead of by id.
                foreach (var item in Model.ListOptions)
                {
                    // Exact, case-sensitive string match, so only an option whose CountryName is
                    // precisely "Colombia" is preselected.
                    if (item.CountryName == "Colombia")
                    {

#line default
#line hidden
            BeginContext(1178, 24, true);
            WriteLiteral("                        ");
            EndContext();
            BeginContext(1202, 67, false);
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5ad8cc2dd7074515817245ee360bf14d", async() => {
                BeginContext(1244, 16, false);
#line 32 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
                Write(item.CountryName);

#line default
#line hidden
                EndContext();
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            BeginWriteTagHelperAttribute();
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            // Marks the default country as selected with a bare selected attribute, as in the
            // state branch.
            __tagHelperExecutionContext.AddHtmlAttribute("selected", Html.Raw(__tagHelperStringValueBuffer), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.Minimized);
            BeginWriteTagHelperAttribute();
#line 32 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
            WriteLiteral(item.CountryID);

#line default
#line hidden
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(1269, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 33 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
                    }
                    else
                    {

#line default
#line hidden
            BeginContext(1343, 24, true);
            WriteLiteral("                        ");
            EndContext();
            BeginContext(1367, 58, false);
            // Unselected option in the fallback branch; only its value and text are written.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "9ce18572b76d44c4ad57fd0a4b2a8457", async() => {
                BeginContext(1400, 16, false);
#line 36 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
                Write(item.CountryName);

#line default
#line hidden
                EndContext();
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            BeginWriteTagHelperAttribute();
#line 36 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
            WriteLiteral(item.CountryID);

#line default
#line hidden
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(1425, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 37 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
                    }
                }
            }

#line default
#line hidden
            BeginContext(1486, 89, true);
            WriteLiteral("\r\n\r\n        </select>\r\n    </div>\r\n    <div class=\"col-md-3 col-lg-3 col-xs-3\">\r\n        ");
            EndContext();
            BeginContext(1576, 28, false);
#line 43 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
   Write(Html.Label("Departamento: "));

#line default
#line hidden
            EndContext();
            BeginContext(1604, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 44 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
         // The hidden state labels are written only when a state exists; when they are absent, the
         // script's .text() on the missing label yields an empty string and seeding is skipped.
         if (Model.CityGet.GeographicalState != null)
        {

#line default
#line hidden
            BeginContext(1672, 56, true);
            WriteLiteral("            <label style=\"display:none\" id=\"lblStateID\">");
            EndContext();
            BeginContext(1729, 51, false);
#line 46 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
                                                                   // The id is written as HTML-encoded text, and the
                                                                   // script reads it back through .text(), which
                                                                   // returns the decoded value.
                                                                   Write(Model.CityGet.GeographicalState.GeographicalStateID);

#line default
#line hidden
            EndContext();
            BeginContext(1780, 68, true);
            WriteLiteral("</label>\r\n            <label style=\"display:none\" id=\"lblStateName\">");
            EndContext();
            BeginContext(1849, 53, false);
#line 47 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
                                                                     Write(Model.CityGet.GeographicalState.GeographicalStateName);

#line default
#line hidden
            EndContext();
            BeginContext(1902, 10, true);
            WriteLiteral("</label>\r\n");
            EndContext();
#line 48 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
        }

#line default
#line hidden
            BeginContext(1923, 257, true);
            // The department select starts with no options; its items come only from the seed data
            // or from the fetch made when the box opens.
            WriteLiteral("        <select id=\"GeographicalState\" name=\"GeographicalState\" class=\"text-camp\" placeholder=\"Seleccione Departamento...\" required data-required-msg=\"Departamento es requerido\"></select>\r\n\r\n    </div>\r\n    <div class=\"col-md-3 col-lg-3 col-xs-3\">\r\n        ");
            EndContext();
            BeginContext(2181, 22, false);
#line 53 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
   Write(Html.Label("Ciudad: "));

#line default
#line hidden
            EndContext();
            BeginContext(2203, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 54 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
         // The city labels depend on the state being present, not on the city, so a city without a
         // state is never seeded.
         if (Model.CityGet.GeographicalState != null)
        {

#line default
#line hidden
            BeginContext(2271, 55, true);
            WriteLiteral("            <label style=\"display:none\" id=\"lblCityID\">");
            EndContext();
            BeginContext(2327, 20, false);
#line 56 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
                                                         // The label text becomes the city combo box's seed
                                                         // value, paired with the name from the next label.
                                                         Write(Model.CityGet.CityID);

#line default
#line hidden
            EndContext();
            BeginContext(2347, 67, true);
            WriteLiteral("</label>\r\n            <label style=\"display:none\" id=\"lblCityName\">");
            EndContext();
            BeginContext(2415, 22, false);
#line 57 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
                                                                  Write(Model.CityGet.CityName);

#line default
#line hidden
            EndContext();
            BeginContext(2437, 10, true);
            WriteLiteral("</label>\r\n");
            EndContext();
#line 58 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
        }

#line default
#line hidden
            BeginContext(2458, 15, true);
            WriteLiteral("        <select");
            EndContext();
            // The city select's id and name come from NameModel, so the city posts under that
            // field name, while country and department post as Country and GeographicalState.
            BeginWriteAttribute("id", " id=\"", 2473, "\"", 2494, 1);
#line 59 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
// This value is not a literal, so it is HTML-encoded inside the id attribute.
WriteAttributeValue("", 2478, Model.NameModel, 2478, 16, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("name", " name=\"", 2495, "\"", 2518, 1);
#line 59 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
WriteAttributeValue("", 2502, Model.NameModel, 2502, 16, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(2519, 575, true);
            // The script starts with empty data arrays and a disabled flag; objenable becomes true
            // only when the hidden Enable input holds "True", and all three boxes share it.
            WriteLiteral(" class=\"text-camp\" placeholder=\"Seleccione Ciudad...\" required data-required-msg=\"Ciudad es requerida\"></select>\r\n\r\n    </div>\r\n\r\n</div>\r\n\r\n<script>\r\n    $(document).ready(function () {\r\n\r\n        //Inicializo las variables de datos\r\n\r\n        var data_city = [];\r\n        var data_geographicalstate = [];\r\n\r\n        var objenable = false;\r\n        if ($(\"#Enable\").val() == \"True\") {\r\n            objenable = true;\r\n            console.log(\"paso a true\");\r\n        }\r\n\r\n\r\n        //Inicializar los selects como kendocombobox y definir sus eventos y propiedades\r\n        $(\"#");
            EndContext();
            BeginContext(3095, 15, false);
#line 88 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
   // NameModel is written raw into a "#..." jQuery selector, so it has to be usable as an id
   // selector for the city box to be found.
   Write(Model.NameModel);

#line default
#line hidden
            EndContext();
            BeginContext(3110, 1649, true);
            // The city and department boxes get their items through data sources and field names,
            // while the country box has no data source and takes its items from the option
            // elements already written. The open handlers are declared later but can be used here
            // because function declarations are hoisted within the ready callback.
            WriteLiteral("\").kendoComboBox({\r\n            filter: \"contains\",\r\n            dataTextField: \"CityName\",\r\n            dataValueField: \"CityID\",\r\n            suggest: true,\r\n            noDataTemplate: 'No se han encontrado coincidencias ',\r\n            dataSource: data_city,\r\n            open: onOpen_city,\r\n            enable: objenable,\r\n        })\r\n\r\n        $(\"#Country\").kendoComboBox({\r\n            filter: \"contains\",\r\n            suggest: true,\r\n            noDataTemplate: 'No se han encontrado coincidencias ',\r\n            enable: objenable,\r\n\r\n        })\r\n\r\n        $(\"#GeographicalState\").kendoComboBox({\r\n            filter: \"contains\",\r\n            suggest: true,\r\n            dataTextField: \"GeographicalStateName\",\r\n            dataValueField: \"GeographicalStateID\",\r\n            noDataTemplate: 'No se han encontrado coincidencias ',\r\n            dataSource: data_geographicalstate,\r\n            open: onOpen_geographicalstate,\r\n            enable: objenable,\r\n        })\r\n\r\n\r\n        function onOpen_geographicalstate");
            // Each time the department box opens, it requests the departments for the country
            // box's current value and replaces its data source with the result; the other callback
            // is empty, so a failed request leaves the list as it was. The city box works the same
            // way, keyed by the department box's value.
            WriteLiteral("() {\r\n            Proxy(\"Get\", \"/GeographicalState/GetGeographicalStateByCountry/\" + $(\"#Country\").val(), null, null,\r\n                function (data) {\r\n\r\n                    var combobox = $(\"#GeographicalState\").data(\"kendoComboBox\");\r\n                    combobox.setDataSource(data);\r\n\r\n                },\r\n                function (data) {\r\n\r\n                },\r\n                \"json\");\r\n        }\r\n\r\n        function onOpen_city() {\r\n            Proxy(\"Get\", \"/City/GetCityByGeographicalState/\" + $(\"#GeographicalState\").val(), null, null,\r\n                function (data) {\r\n\r\n                    var combobox = $(\"#");
            EndContext();
            BeginContext(4760, 15, false);
#line 139 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
   // The same NameModel selector finds the city combo box, whose data source is replaced with the
   // fetched cities.
   Write(Model.NameModel);

#line default
#line hidden
            EndContext();
            BeginContext(4775, 648, true);
            // Seeding runs after the boxes are created, because .data("kendoComboBox") returns the
            // widget only after initialization. With a state id S and name N, the data becomes
            // [{GeographicalStateName: N, GeographicalStateID: S}], and select(0) shows N with
            // value S until the next open replaces the list.
            WriteLiteral("\").data(\"kendoComboBox\");\r\n                    combobox.setDataSource(data);\r\n\r\n                },\r\n                function (data) {\r\n\r\n                },\r\n                \"json\");\r\n        }\r\n\r\n        if ($(\"#lblStateID\").text() != \"\") {\r\n            var combostate = $(\"#GeographicalState\").data(\"kendoComboBox\");\r\n            data_geographicalstate = [{ GeographicalStateName: $(\"#lblStateName\").text(), GeographicalStateID: $(\"#lblStateID\").text() }]\r\n            combostate.setDataSource(data_geographicalstate);\r\n            combostate.select(0);\r\n        }\r\n\r\n\r\n        if ($(\"#lblCityID\").text() != \"\") {\r\n            var combocity = $(\"#");
            EndContext();
            BeginContext(5424, 15, false);
#line 154 "C:\Workspace\Sinapsis\SourceControl\Indigo.Sinapsis.UI\Indigo.Sinapsis.UI.WebAdmin\Views\Shared\Components\UICBGeo\Default.cshtml"
   // The city seed targets the box named by NameModel, the same element as the city select written
   // above.
   Write(Model.NameModel);

#line default
#line hidden
            EndContext();
            BeginContext(5439, 239, true);
            // The city is seeded like the department, with a single item from the hidden city
            // labels selected at index 0, so the saved city appears without a server request.
            WriteLiteral("\").data(\"kendoComboBox\");\r\n            data_city = [{ CityName: $(\"#lblCityName\").text(), CityID: $(\"#lblCityID\").text() }]\r\n            combocity.setDataSource(data_city);\r\n            combocity.select(0);\r\n        }\r\n\r\n    });\r\n</script>");
            EndContext();
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
