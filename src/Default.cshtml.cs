/*
 * Renders a product-quality picker for a view component: a hidden field holding the Enable flag,
 * then a select whose id and name both come from Model.NameModel, with one option per entry in
 * Model.ListOptions. Each option uses ProductQualityValue as both its text and its value. The
 * option whose ProductQualityID equals Model.Id gets a bare selected attribute. When Model.Id is
 * Guid.Empty, an extra empty selected option follows the list. A closing script finds the select
 * by that same id and turns it into a Kendo ComboBox, enabled only when the hidden field reads
 * "True".
 */
#line hidden
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_Shared_Components_UICBProductQuality_Default_cshtml), @"mvc.1.0.view", @"/Views/Shared/Components/UICBProductQuality/Default.cshtml")]
namespace AspNetCore
{
    #line hidden
    /// <summary>
    /// Razor page whose model wraps a ProductQuality keyed by Guid; the model supplies NameModel,
    /// ListOptions, Id and Enable.
    /// </summary>
    public class _Views_Shared_Components_UICBProductQuality_Default_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.ViewComponents.ViewModelComponent<Indigo.Sinapsis.Core.Domain.IFF.ProductQuality<System.Guid>>>
    {
        #line hidden
        #pragma warning disable 169

        /// <summary>
        /// Shared attribute with an empty value, used only by the blank option rendered when
        /// Model.Id is Guid.Empty.
        /// </summary>
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);

        #line hidden
        #pragma warning restore 169
        /// <summary>
        /// Holds the text captured between BeginWriteTagHelperAttribute and
        /// EndWriteTagHelperAttribute, read right away when building the next option's attribute.
        /// </summary>
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Context of the option currently being rendered; each Begin call replaces it and the
        /// matching End call restores the outer one.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext = null;
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created on first use because its constructor needs this instance's
        /// StartTagHelperWritingScope and EndTagHelperWritingScope methods.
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
        /// Set to a new OptionTagHelper for every option rendered, so no state carries over from
        /// one option to the next.
        /// </summary>
        private Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the markup in document order; each tag helper block must reach its End call
        /// before the next option begins, or the scope stack would stay unbalanced.
        /// </summary>
        public override async Task ExecuteAsync()
        {
#line 3 "D:\_Repositorios\Indigo.Sinapsis\WebAdmin\Views\Shared\Components\UICBProductQuality\Default.cshtml"


#line default
#line hidden
            BeginContext(40, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(115, 29, false);
#line 6 "D:\_Repositorios\Indigo.Sinapsis\WebAdmin\Views\Shared\Components\UICBProductQuality\Default.cshtml"
           // HiddenFor renders the Enable value with id "Enable"; for a bool it writes "True" or
           // "False", which is the exact text the script below compares against.
           Write(Html.HiddenFor(m=>m.Enable));

#line default
#line hidden
            EndContext();
            BeginContext(144, 9, true);
            WriteLiteral("\r\n<select");
            EndContext();
            BeginWriteAttribute("id", " id=\"", 153, "\"", 174, 1);
#line 7 "D:\_Repositorios\Indigo.Sinapsis\WebAdmin\Views\Shared\Components\UICBProductQuality\Default.cshtml"
// The id lets the script select this element through the "#" + NameModel selector.
WriteAttributeValue("", 158, Model.NameModel, 158, 16, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("name", " name=\"", 175, "\"", 198, 1);
#line 7 "D:\_Repositorios\Indigo.Sinapsis\WebAdmin\Views\Shared\Components\UICBProductQuality\Default.cshtml"
// Using NameModel as the name too means the form posts the selected option's value under that key.
WriteAttributeValue("", 182, Model.NameModel, 182, 16, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(199, 58, true);
            WriteLiteral(" class=\"text-camp\" placeholder=\"Calidad de Producto...\">\r\n");
            EndContext();
#line 8 "D:\_Repositorios\Indigo.Sinapsis\WebAdmin\Views\Shared\Components\UICBProductQuality\Default.cshtml"
     // Emits one option per list entry; an empty list leaves only the blank option, and only when
     // Id is Guid.Empty.
     foreach (var item in Model.ListOptions)
    {
        // Only an exact Guid match marks an option as selected; if no entry matches a non-empty
        // Id, the browser falls back to its default choice.
        if (item.ProductQualityID == Model.Id)
        {

#line default
#line hidden
            BeginContext(369, 12, true);
            WriteLiteral("            ");
            EndContext();
            BeginContext(381, 85, false);
            // The async delegate supplies the option's inner text, written later when
            // SetOutputContentAsync runs.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "e06e061f364649df98748bac0988408a", async() => {
                BeginContext(433, 24, false);
#line 10 "D:\_Repositorios\Indigo.Sinapsis\WebAdmin\Views\Shared\Components\UICBProductQuality\Default.cshtml"
Write(item.ProductQualityValue);

#line default
#line hidden
                EndContext();
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            BeginWriteTagHelperAttribute();
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            // An empty buffer written with the Minimized style renders a bare selected attribute
            // with no value.
            __tagHelperExecutionContext.AddHtmlAttribute("selected", Html.Raw(__tagHelperStringValueBuffer), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.Minimized);
            BeginWriteTagHelperAttribute();
#line 10 "D:\_Repositorios\Indigo.Sinapsis\WebAdmin\Views\Shared\Components\UICBProductQuality\Default.cshtml"
// The value attribute carries the display text, not ProductQualityID, so the posted value is
// ProductQualityValue.
WriteLiteral(item.ProductQualityValue);

#line default
#line hidden
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Runs the option tag helper; if it leaves the content untouched, the child delegate
            // fills it in before the element is written.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Pops this option's scope so __tagHelperExecutionContext again refers to the
            // enclosing context.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(466, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 11 "D:\_Repositorios\Indigo.Sinapsis\WebAdmin\Views\Shared\Components\UICBProductQuality\Default.cshtml"
        }
        else
        {

#line default
#line hidden
            BeginContext(504, 12, true);
            WriteLiteral("            ");
            EndContext();
            BeginContext(516, 76, false);
            // Same option rendering as the matching branch above, except it adds no selected
            // attribute.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "97bd0e257aa54c47a1924b4be45e8634", async() => {
                BeginContext(559, 24, false);
#line 14 "D:\_Repositorios\Indigo.Sinapsis\WebAdmin\Views\Shared\Components\UICBProductQuality\Default.cshtml"
Write(item.ProductQualityValue);

#line default
#line hidden
                EndContext();
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            BeginWriteTagHelperAttribute();
#line 14 "D:\_Repositorios\Indigo.Sinapsis\WebAdmin\Views\Shared\Components\UICBProductQuality\Default.cshtml"
WriteLiteral(item.ProductQualityValue);

#line default
#line hidden
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(592, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 15 "D:\_Repositorios\Indigo.Sinapsis\WebAdmin\Views\Shared\Components\UICBProductQuality\Default.cshtml"
        }
    }

#line default
#line hidden
            BeginContext(612, 4, true);
            WriteLiteral("    ");
            EndContext();
#line 17 "D:\_Repositorios\Indigo.Sinapsis\WebAdmin\Views\Shared\Components\UICBProductQuality\Default.cshtml"
     // With no current selection, a blank selected option is appended after the list, so the combo
     // box opens empty.
     if (Model.Id == Guid.Empty)
    {

#line default
#line hidden
            BeginContext(653, 8, true);
            WriteLiteral("        ");
            EndContext();
            BeginContext(661, 35, false);
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "3488bcd28eb54989974ba5b9a6383e61", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            BeginWriteTagHelperAttribute();
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __tagHelperExecutionContext.AddHtmlAttribute("selected", Html.Raw(__tagHelperStringValueBuffer), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.Minimized);
            // The value comes from the shared empty attribute, so this option posts an empty
            // string.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(696, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 19 "D:\_Repositorios\Indigo.Sinapsis\WebAdmin\Views\Shared\Components\UICBProductQuality\Default.cshtml"
    }

#line default
#line hidden
            BeginContext(705, 266, true);
            // The script sets objenable to true only when the hidden Enable input's value is
            // exactly "True"; any other value leaves the combo box disabled.
            WriteLiteral("</select>\r\n<span class=\"k-invalid-msg\"></span>\r\n<script>\r\n    $(document).ready(function () {\r\n        var objenable =false;\r\n        if ($(\"#Enable\").val()==\"True\") {\r\n            objenable = true;\r\n            console.log(\"paso a true\");\r\n        }\r\n\r\n        $(\"#");
            EndContext();
            BeginContext(972, 15, false);
#line 27 "D:\_Repositorios\Indigo.Sinapsis\WebAdmin\Views\Shared\Components\UICBProductQuality\Default.cshtml"
// Must produce the same text as the select id written above, or the selector finds no element and
// no combo box is created.
Write(Model.NameModel);

#line default
#line hidden
            EndContext();
            BeginContext(987, 211, true);
            // With filter "contains", typed text matches anywhere in the option text; suggest
            // autocompletes the first match, and noDataTemplate is shown when nothing matches.
            WriteLiteral("\").kendoComboBox({\r\n            filter: \"contains\",\r\n            suggest: true,\r\n            noDataTemplate: \'No se han encontrado coincidencias \',\r\n            enable: objenable,\r\n        })\r\n    });\r\n</script>");
            EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// Filled in by the Razor runtime when the page is activated, before ExecuteAsync runs.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Strongly typed helper that HiddenFor uses to resolve m =&gt; m.Enable against the model.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.ViewComponents.ViewModelComponent<Indigo.Sinapsis.Core.Domain.IFF.ProductQuality<System.Guid>>> Html { get; private set; }
    }
}
#pragma warning restore 1591
