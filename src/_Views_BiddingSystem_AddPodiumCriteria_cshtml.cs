/*
 * Renders the podium-criteria section of a bidding edit page from a BiddingViewModel. It first
 * writes a script tag, and only when SubTabVisible is set does it write a form: template and
 * single-criterion pickers, a weight box, two tie-breaker switches, two add buttons and a Kendo
 * grid of the bidding's criteria. Each control is shown or hidden by a DomainObjectRoleVisible
 * flag looked up by name in Model.MemberShip.Data, and most inputs also take that entry's
 * DomainObjectRoleEnable flag. StatusBidding additionally forces both add buttons off and selects
 * between two grid setups. The grid reads its rows by ajax from ReadPodiumCriteriaEdit for
 * Model.BiddingID and sends edits to UpdatePodiumCriteria. The three label tag helpers share one
 * scope manager, one runner and one helper field, so each Begin must be closed by its End before
 * the next label starts.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_AddPodiumCriteria_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/AddPodiumCriteria.cshtml")]
namespace AspNetCore
{
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;
    using Kendo.Mvc.Extensions;
    using Kendo.Mvc.UI;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Page whose model is BiddingViewModel; all markup is produced by ExecuteAsync, and the
    /// framework fills the RazorInject properties at the bottom of the class before ExecuteAsync
    /// runs.
    /// </summary>
    public class _Views_BiddingSystem_AddPodiumCriteria_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        /// <summary>
        /// Shared, immutable class attributes for the label tag helpers: this bold one goes only on
        /// the weight label, while __tagHelperAttribute_1 (normal weight) is reused on both
        /// tie-breaker labels.
        /// </summary>
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new Microsoft.AspNetCore.Html.HtmlString("m--font-boldest"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new Microsoft.AspNetCore.Html.HtmlString("m--font-normal"), Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Context of the label tag helper currently being rendered. Each scope manager Begin
        /// replaces it, and the matching End restores the enclosing one, so it is only meaningful
        /// between those two calls.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// One runner, created with the page, executes each of the three label tag helpers in turn
        /// through RunAsync.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Built on first use rather than in a field initializer, because it needs the page's
        /// instance methods StartTagHelperWritingScope and EndTagHelperWritingScope, which a C#
        /// field initializer cannot reference. It calls them to redirect output while a tag
        /// helper's child content is captured.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The null check keeps a single manager per page instance, so every Begin and End
                // in ExecuteAsync works on the same scope stack.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Reused by all three labels: each block assigns a fresh LabelTagHelper from
        /// CreateTagHelper before configuring it, so no For value from an earlier label carries
        /// over.
        /// </summary>
        private Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper;
        #line hidden
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page into the view output strictly in document order. Literal markup goes
        /// through WriteLiteral. Helper and component results go through Write, which HTML-encodes
        /// plain strings and writes IHtmlContent unchanged, and BeginContext/EndContext pairs
        /// bracket each piece. The permission flags and StatusBidding branch the flow. Each
        /// Component.InvokeAsync is awaited in place, so its output lands exactly between the
        /// surrounding literals.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            BeginContext(204, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(260, 9, true);
            WriteLiteral("\r\n<script");
            EndContext();
            // The src attribute is assembled piece by piece, and its value is whatever
            // Url.VersionedContent returns for the script path. The tag is written before the
            // SubTabVisible check, so it is emitted even when the rest of the page is replaced by
            // the not-visible message.
            BeginWriteAttribute("src", " src=\"", 269, "\"", 334, 1);
            WriteAttributeValue("", 275, Url.VersionedContent("~/js/Apps/BiddingPodiumCriteria.js"), 275, 59, false);
            EndWriteAttribute();
            BeginContext(335, 12, true);
            WriteLiteral("></script>\r\n");
            EndContext();
    // When SubTabVisible is false, everything down to the final else is skipped and only the
    // UIMessageNoVisible component is rendered. When it is true, the individual permission checks
    // below decide each control.
    if (Model.SubTabVisible)
    {
            BeginContext(377, 113, true);
            WriteLiteral("    <div class=\"m-portlet m-form m-form--fit m-form--label-align-right m-form--group-seperator-dashed\">\r\n        ");
            EndContext();
            BeginContext(491, 32, false);
   // Renders BiddingID as a hidden input named after the property, keeping the bidding's ID inside
   // the form next to the visible controls.
   Write(Html.HiddenFor(m => m.BiddingID));
            EndContext();
            BeginContext(523, 403, true);
            // The two headings sit in col-md-5 and col-md-6 cells, and the add-button row further
            // down reuses those widths, so each button lines up under its heading.
            WriteLiteral(@"
        <div class=""form-group m-form__group row row-line"">

            <div class=""col-md-5 align-center"">
                <h3>Cargar Criterios Desde Plantilla</h3>
            </div>
            <div class=""col-md-6 align-center"">
                <h3>Agregar Criterios Individualmente</h3>
            </div>
        </div>

        <div class=""form-group m-form__group row row-line"">

");
            EndContext();
             // Pattern used for every permission check here: the first entry of MemberShip.Data
             // whose DomainObject.DomainObjectName equals the given name exactly decides the flag,
             // so if a name occurs twice only the first occurrence counts. FirstOrDefault yields
             // the default element when nothing matches, so each name checked here needs a
             // matching entry. When this check fails, the template label and list are left out,
             // but the spacer cell below still renders.
             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBPodiumCriteriaTemplate")).FirstOrDefault().DomainObjectRoleVisible)
            {
            BeginContext(1104, 75, true);
            WriteLiteral("                <div class=\"col-md-1 align-center\">\r\n\r\n                    ");
            EndContext();
            BeginContext(1180, 44, false);
               Write(Html.LabelFor(m => m.PodiumCriteriaTemplate));
            EndContext();
            BeginContext(1224, 26, true);
            WriteLiteral("\r\n                </div>\r\n");
            EndContext();
            BeginContext(1252, 75, true);
            WriteLiteral("                <div class=\"col-md-3 align-center\">\r\n\r\n                    ");
            EndContext();
            BeginContext(1328, 258, false);
               // The list gets the Enable flag. Visibility is already settled by the enclosing if,
               // so a role that can see but not edit still gets the control.
               Write(await Component.InvokeAsync("UICBPodiumCriteriaTemplate", new
               {
                   Enable = Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBPodiumCriteriaTemplate")).FirstOrDefault().DomainObjectRoleEnable,
                   propertyName = "PodiumCriteriaTemplateID"
               }));
            EndContext();
            BeginContext(1586, 26, true);
            WriteLiteral("\r\n                </div>\r\n");
            EndContext();
            }
            BeginContext(1629, 56, true);
            // The spacer is outside every permission check, so it always renders. With all
            // controls visible, the first row spans 1+3+1+1+2+1+1 = 10 column units.
            WriteLiteral("            <div class=\"col-md-1\">\r\n            </div>\r\n");
            EndContext();
             // Hiding the single-criterion picker drops both its label and its list. Nothing
             // reserves their width, so the weight cells shift left into that space.
             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBPodiumCriteria")).FirstOrDefault().DomainObjectRoleVisible)
            {
            BeginContext(1855, 71, true);
            WriteLiteral("                <div class=\"col-md-1 align-left\">\r\n                    ");
            EndContext();
            BeginContext(1927, 36, false);
               Write(Html.LabelFor(m => m.PodiumCriteria));
            EndContext();
            BeginContext(1963, 99, true);
            WriteLiteral("\r\n                </div>\r\n                <div class=\"col-md-2 align-left\">\r\n\r\n                    ");
            EndContext();
            BeginContext(2063, 234, false);
               Write(await Component.InvokeAsync("UICBPodiumCriteria", new
               {
                   Enable = Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBPodiumCriteria")).FirstOrDefault().DomainObjectRoleEnable,
                   propertyName = "PodiumCriteriaID"
               }));
            EndContext();
            BeginContext(2297, 26, true);
            WriteLiteral("\r\n                </div>\r\n");
            EndContext();
            }
            BeginContext(2338, 2, true);
            WriteLiteral("\r\n");
            EndContext();
             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingPodiumCriteriaTemplateWeight")).FirstOrDefault().DomainObjectRoleVisible)
            {
            BeginContext(2527, 71, true);
            WriteLiteral("                <div class=\"col-md-1 align-left\">\r\n                    ");
            EndContext();
            BeginContext(2598, 191, false);
            // Opens a label tag helper scope. The lambda is the element's child content; it is not
            // run here but later, when SetOutputContentAsync asks for it, and it writes the
            // Html.LabelFor markup.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("label", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "f82408552bce425db6cdfe1c42217e2a", async() => {
                BeginContext(2675, 26, true);
                WriteLiteral("\r\n                        ");
                EndContext();
                BeginContext(2702, 57, false);
                Write(Html.LabelFor(m => m.BiddingPodiumCriteriaTemplateWeight));
                EndContext();
                BeginContext(2759, 22, true);
                WriteLiteral("\r\n                    ");
                EndContext();
            }
            );
            // A new LabelTagHelper is attached to the context, and its For is set from a
            // ModelExpression for BiddingPodiumCriteriaTemplateWeight. The same expression is
            // recorded as the asp-for attribute, so the label gets a for attribute pointing at the
            // id generated for the weight box.
            __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, __model => __model.BiddingPodiumCriteriaTemplateWeight);
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For, Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            // RunAsync lets the tag helper process the element. If the helper left the content
            // untouched, SetOutputContentAsync runs the child-content lambda, so the LabelFor
            // markup ends up inside this label. Without this step the element would be written
            // with no inner content.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Write emits the finished element. End then pops the scope and returns the enclosing
            // context, if any, which replaces the field before the next label begins.
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(2789, 172, true);
            WriteLiteral("\r\n                </div>\r\n                <div class=\"col-md-1 align-center\">\r\n                    <span class=\"text-camp k-textbox k-space-left\">\r\n                        ");
            EndContext();
            BeginContext(2963, 1253, false);
                   // Kendo numeric box bound to BiddingPodiumCriteriaTemplateWeight; the "n0"
                   // format shows the value with no decimal places. It is rendered whenever the
                   // weight entry is visible but is editable only when that entry's Enable flag is
                   // true. The required and validationmessage attributes feed client-side
                   // validation, and the k-invalid-msg span written just after it is the slot for
                   // that message.
                   Write(Html.Kendo().NumericTextBoxFor(m => m.BiddingPodiumCriteriaTemplateWeight)
                        .Format("n0")
                        .Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingPodiumCriteriaTemplateWeight")).FirstOrDefault().DomainObjectRoleEnable)
                        .HtmlAttributes(new
                        {
                            placeholder = "Peso",
                            required = "required",
                            validationmessage = "Dato ingresado no válido",
                            style = "height:34px !important",
                            @class = "text-camp",
                            tabIndex = "3",
                        })
                        );
            EndContext();
            BeginContext(4217, 179, true);
            WriteLiteral("\r\n\r\n                        <i class=\"k-icon la la-align-left\"></i>\r\n                    </span>\r\n                    <span class=\"k-invalid-msg\"></span>\r\n                </div>\r\n");
            EndContext();
            }
            BeginContext(4411, 247, true);
            WriteLiteral("        </div>\r\n        <div class=\"form-group m-form__group row row-line\">\r\n            <div class=\"col-md-1\">\r\n            </div>\r\n            <div class=\"col-md-3\">\r\n            </div>\r\n            <div class=\"col-md-1\">\r\n            </div>\r\n\r\n");
            EndContext();
             // Second row: the three empty cells (1+3+1 = 5 units) match the template label, list
             // and spacer above, so the first tie-breaker label starts directly under the
             // single-criterion label.
             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingPodiumCriteriaFirstUnequal")).FirstOrDefault().DomainObjectRoleVisible)
            {
            BeginContext(4843, 71, true);
            WriteLiteral("                <div class=\"col-md-1 align-left\">\r\n                    ");
            EndContext();
            BeginContext(4914, 186, false);
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("label", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "2cd6739404834d43a82adbfa5340d11c", async() => {
                BeginContext(4988, 26, true);
                WriteLiteral("\r\n                        ");
                EndContext();
                BeginContext(5015, 55, false);
                Write(Html.LabelFor(m => m.BiddingPodiumCriteriaFirstUnequal));
                EndContext();
                BeginContext(5070, 22, true);
                WriteLiteral("\r\n                    ");
                EndContext();
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, __model => __model.BiddingPodiumCriteriaFirstUnequal);
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For, Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Tie-breaker labels take the normal-weight class, while the weight label above uses
            // the bold one.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(5100, 246, true);
            WriteLiteral("\r\n                </div>\r\n                <div class=\"col-md-2 align-left\">\r\n                    <span class=\"m-switch m-switch--outline m-switch--icon m-switch--accent m-switch--lg\">\r\n                        <label>\r\n                            ");
            EndContext();
            BeginContext(5347, 98, false);
                       // The checkbox is named Domain_BiddingPodiumCriteriaFirstUnequal rather
                       // than after the model property, so default model binding will not fill
                       // BiddingPodiumCriteriaFirstUnequal from it; anything reading the switch
                       // must use this name. Html.CheckBox also writes a hidden false input, so an
                       // unchecked box still posts a value. No Enable flag is applied, so the
                       // switch is interactive whenever it is visible.
                       Write(Html.CheckBox("Domain_BiddingPodiumCriteriaFirstUnequal", @Model.BiddingPodiumCriteriaFirstUnequal));
            EndContext();
            BeginContext(5445, 132, true);
            WriteLiteral("\r\n                            <span></span>\r\n                        </label>\r\n                    </span>\r\n                </div>\r\n");
            EndContext();
            }
            BeginContext(5592, 2, true);
            WriteLiteral("\r\n");
            EndContext();
             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingPodiumCriteriaSecondUnequal")).FirstOrDefault().DomainObjectRoleVisible)
            {
            BeginContext(5780, 71, true);
            WriteLiteral("                <div class=\"col-md-1 align-left\">\r\n                    ");
            EndContext();
            BeginContext(5851, 188, false);
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("label", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "7e8327e429ff4297b7556a6905c515c2", async() => {
                BeginContext(5926, 26, true);
                WriteLiteral("\r\n                        ");
                EndContext();
                BeginContext(5953, 56, false);
                Write(Html.LabelFor(m => m.BiddingPodiumCriteriaSecondUnequal));
                EndContext();
                BeginContext(6009, 22, true);
                WriteLiteral("\r\n                    ");
                EndContext();
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, __model => __model.BiddingPodiumCriteriaSecondUnequal);
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For, Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(6039, 246, true);
            WriteLiteral("\r\n                </div>\r\n                <div class=\"col-md-1 align-left\">\r\n                    <span class=\"m-switch m-switch--outline m-switch--icon m-switch--accent m-switch--lg\">\r\n                        <label>\r\n                            ");
            EndContext();
            BeginContext(6286, 100, false);
                       // Same pattern for the second tie-breaker, placed in a col-md-1 cell. With
                       // both switches shown, the row totals 5+1+2+1+1 = 10 units, matching the
                       // row above.
                       Write(Html.CheckBox("Domain_BiddingPodiumCriteriaSecondUnequal", @Model.BiddingPodiumCriteriaSecondUnequal));
            EndContext();
            BeginContext(6386, 132, true);
            WriteLiteral("\r\n                            <span></span>\r\n                        </label>\r\n                    </span>\r\n                </div>\r\n");
            EndContext();
            }
            BeginContext(6533, 72, true);
            WriteLiteral("        </div>\r\n\r\n        <div class=\"form-group m-form__group row\">\r\n\r\n");
            EndContext();
             // Add-template button block. Visibility comes from the addpodiumcriteriatemplate
             // entry, and the button is enabled only when StatusBidding is false and that entry's
             // Enable flag is true.
             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("addpodiumcriteriatemplate")).FirstOrDefault().DomainObjectRoleVisible)
            {
            BeginContext(6782, 53, true);
            WriteLiteral("                <div class=\"col-md-5 align-center\">\r\n");
            EndContext();
                     // Both branches render a button with the same Name, HTML attributes and
                     // content, so only its enabled state differs. For example, StatusBidding
                     // false with Enable true gives an active button, while StatusBidding true
                     // gives a disabled one whatever the role allows.
                     if (!Model.StatusBidding)
                    {
            BeginContext(6932, 1027, false);
                   Write(Html.Kendo().Button()
                    .Name("addpodiumcriteriatemplate")
                    .Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("addpodiumcriteriatemplate")).FirstOrDefault().DomainObjectRoleEnable)
                    .HtmlAttributes(new { @class = "button", @id = "button-header-panel k-primary", style = "margin-top: 0px !important" })
                    .Content("<span><i class='fa fa-plus '></i><span>   Cargar Plantilla</span></span>")
                    );
            EndContext();
                }
                else
                {
            BeginContext(8062, 879, false);
                   Write(Html.Kendo().Button()
                    .Name("addpodiumcriteriatemplate")
                    .Enable(false)
                    .HtmlAttributes(new { @class = "button", @id = "button-header-panel k-primary", style = "margin-top: 0px !important" })
                    .Content("<span><i class='fa fa-plus '></i><span>   Cargar Plantilla</span></span>")
                    );
            EndContext();
                }
            BeginContext(8967, 22, true);
            WriteLiteral("                </div>");
            EndContext();
            }
            BeginContext(8992, 2, true);
            WriteLiteral("\r\n");
            EndContext();
             // Mirrors the template button for single criteria, in the col-md-6 cell under the
             // matching heading, gated by the addpodiumcriteria entry and forced off when
             // StatusBidding is true.
             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("addpodiumcriteria")).FirstOrDefault().DomainObjectRoleVisible)
            {
            BeginContext(9163, 53, true);
            WriteLiteral("                <div class=\"col-md-6 align-center\">\r\n");
            EndContext();
                     if (!Model.StatusBidding)
                    {
            BeginContext(9313, 999, false);
                   Write(Html.Kendo().Button()
                    .Name("addpodiumcriteria")
                    .Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("addpodiumcriteria")).FirstOrDefault().DomainObjectRoleEnable)
                    .HtmlAttributes(new { @class = "button", @id = "button-header-panel k-primary", style = "margin-top: 0px !important" })
                    .Content("<span><i class='fa fa-plus '></i><span>   Agregar Criterio</span></span>")
                    );
            EndContext();
                }
                else
                {
            BeginContext(10413, 907, false);
                   Write(Html.Kendo().Button()
                    .Name("addpodiumcriteria")
                    .Enable(false)
                    .HtmlAttributes(new { @class = "button", @id = "button-header-panel k-primary", style = "margin-top: 0px !important" })
                    .Content("<span><i class='fa fa-plus '></i><span>   Agregar Criterio</span></span>")
                    );
            EndContext();
                }
            BeginContext(11348, 24, true);
            WriteLiteral("                </div>\r\n");
            EndContext();
            }
            BeginContext(11387, 109, true);
            WriteLiteral("        </div>\r\n\r\n        <div class=\"form-group m-form__group row\">\r\n\r\n            <div class=\"col-md-11\">\r\n");
            EndContext();
                 // If gridpodiumcriteria is not visible, the UIMessageNoVisible component takes
                 // the grid's place inside the same col-md-11 cell. Otherwise StatusBidding picks
                 // between two grid setups that share columns, transport and schema and differ
                 // only in page size (15 or 10) and PersistSelection.
                 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("gridpodiumcriteria")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    if (!Model.StatusBidding)
                    {
            BeginContext(11749, 11103, false);
                                       // Grid of BiddingPodiumCriteria<Guid> rows. The two ID
                                       // columns are bound but hidden, which keeps the IDs in each
                                       // row's data without showing them.
                                       Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Bidding.BiddingPodiumCriteria<Guid>>()
                       .Name("gridpodiumcriteria")
                       .Columns(columns =>
                       {
                           columns.Bound(p => p.BiddingPodiumCriteriaID).Filterable(false).Hidden(true);
                           columns.Bound(p => p.PodiumCriteria.PodiumCriteriaID).Filterable(false).Hidden(true);
                           // Every visible column has its own permission name. The tie-breaker
                           // columns use the _Grid names, so they can be shown or hidden
                           // separately from the form switches above. With all columns shown, the
                           // visible widths add up to 320+309+320+320+150 = 1419 pixels.
                           columns.Bound(p => p.PodiumCriteria.PodiumCriteriaName).Title("Criterio").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PodiumCriteriaName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
                           {
                               cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                           })).Width(320);
                           columns.Bound(o => o.BiddingPodiumCriteriaWeight).Title("Peso").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingPodiumCriteriaWeight")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
                           {
                               cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                           })).Width(309);
                           // ClientTemplate is evaluated in the browser for each row. The #= #
                           // expression writes checked='checked' when the flag is true and nothing
                           // when it is false, and the box is disabled, so the column only
                           // displays the value.
                           columns.Bound(p => p.BiddingPodiumCriteriaFirstUnequal).Title("1° Factor Desempate").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingPodiumCriteriaFirstUnequal_Grid")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("<center><label class='m-checkbox  m-checkbox--state-accent'><input type='checkbox' disabled #= BiddingPodiumCriteriaFirstUnequal ? checked='checked' :'' # ><span></span></label><center>").Width(320);
                           columns.Bound(p => p.BiddingPodiumCriteriaSecondUnequal).Title("2° Factor Desempate").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingPodiumCriteriaSecondUnequal_Grid")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("<center><label class='m-checkbox  m-checkbox--state-accent'><input type='checkbox' disabled #= BiddingPodiumCriteriaSecondUnequal ? checked='checked' :'' # ><span></span></label><center>").Width(320);
                           // Clicking the delete command calls the DeletePodiumCriteria browser
                           // function. Its column is gated only by the Command entry, so it
                           // appears on the same terms in both StatusBidding branches.
                           columns.Command(command => { command.Custom("Eliminar").Text(" ").Click("DeletePodiumCriteria").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" }); }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" }).Width(150);
                       })
                       .HtmlAttributes(new { @class = "grid-scroll"})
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
                           .PageSize(15)
                           .ServerPaging(false)
                           .ServerSorting(false)
                           .ServerFiltering(false)
                           .Transport(transport =>
                           {
                               // All rows are read once through ReadPodiumCriteriaEdit for this
                               // bidding's ID. Because server paging, sorting and filtering are
                               // off, those operations run in the browser on that one set. For
                               // example, 23 criteria with a page size of 15 give 2 pages of 15
                               // and 8 rows. Edits go to UpdatePodiumCriteria.
                               transport.Read(read => read.Action("ReadPodiumCriteriaEdit", "BiddingSystem", new { biddingID = Model.BiddingID}));
                               transport.Update(update => update.Action("UpdatePodiumCriteria", "BiddingSystem"));
                           })
                        .Schema(schema => schema
                                .Model(model =>
                                {
                                    // BiddingPodiumCriteriaID identifies each row so an update can
                                    // be matched to its record, and the nested criterion name is
                                    // marked non-editable. Responses are read from their Data,
                                    // Total and Errors fields.
                                    model.Id(p => p.BiddingPodiumCriteriaID);
                                    model.Field(f => f.PodiumCriteria.PodiumCriteriaName).Editable(false);
                                })
                                .Data("Data")
                                .Total("Total")
                                .Errors("Errors"))
                       )
);
            EndContext();
                    }
                    else
                    {
            // Same grid with a page size of 10 and no PersistSelection; the same 23 criteria would
            // give 3 pages of 10, 10 and 3 rows.
            BeginContext(22953, 10384, false);
                                       Write(Html.Kendo().Grid<Indigo.Sinapsis.Core.Domain.Bidding.BiddingPodiumCriteria<Guid>>()
                       .Name("gridpodiumcriteria")
                       .Columns(columns =>
                       {
                           columns.Bound(p => p.BiddingPodiumCriteriaID).Filterable(false).Hidden(true);
                           columns.Bound(p => p.PodiumCriteria.PodiumCriteriaID).Filterable(false).Hidden(true);
                           columns.Bound(p => p.PodiumCriteria.PodiumCriteriaName).Title("Criterio").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("PodiumCriteriaName")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
                           {
                               cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                           })).Width(320);
                           columns.Bound(o => o.BiddingPodiumCriteriaWeight).Title("Peso").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingPodiumCriteriaWeight")).FirstOrDefault().DomainObjectRoleVisible).Filterable(ftb => ftb.Cell(cell =>
                           {
                               cell.Operator("contains").ShowOperators(false).SuggestionOperator(FilterType.Contains);
                           })).Width(309);
                           columns.Bound(p => p.BiddingPodiumCriteriaFirstUnequal).Title("1° Factor Desempate").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingPodiumCriteriaFirstUnequal_Grid")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("<center><label class='m-checkbox  m-checkbox--state-accent'><input type='checkbox' disabled #= BiddingPodiumCriteriaFirstUnequal ? checked='checked' :'' # ><span></span></label><center>").Width(320);
                           columns.Bound(p => p.BiddingPodiumCriteriaSecondUnequal).Title("2° Factor Desempate").Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingPodiumCriteriaSecondUnequal_Grid")).FirstOrDefault().DomainObjectRoleVisible).ClientTemplate("<center><label class='m-checkbox  m-checkbox--state-accent'><input type='checkbox' disabled #= BiddingPodiumCriteriaSecondUnequal ? checked='checked' :'' # ><span></span></label><center>").Width(320);
                           columns.Command(command => { command.Custom("Eliminar").Text(" ").Click("DeletePodiumCriteria").IconClass("fa fa-trash-o").HtmlAttributes(new { title = "Eliminar" }); }).Visible(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Command")).FirstOrDefault().DomainObjectRoleVisible).HtmlAttributes(new { style = "text-align: center;" }).Width(150);
                       })
                       .HtmlAttributes(new { @class = "grid-scroll"})
                       .Reorderable(reorder => reorder.Columns(true))
                       .Scrollable(s => s.Height("50em"))
                       .Sortable()
                       .Pageable()
                       .Resizable(resize => resize.Columns(true))
                       .Filterable(ftb => ftb.Mode(GridFilterMode.Row))
                       .DataSource(dataSource => dataSource
                           .Custom()
                           .Type("aspnetmvc-ajax")
                           .PageSize(10)
                           .ServerPaging(false)
                           .ServerSorting(false)
                           .ServerFiltering(false)
                           .Transport(transport =>
                           {
                               transport.Read(read => read.Action("ReadPodiumCriteriaEdit", "BiddingSystem", new { biddingID = Model.BiddingID}));
                               transport.Update(update => update.Action("UpdatePodiumCriteria", "BiddingSystem"));
                           })
                        .Schema(schema => schema
                                .Model(model =>
                                {
                                    model.Id(p => p.BiddingPodiumCriteriaID);
                                    model.Field(f => f.PodiumCriteria.PodiumCriteriaName).Editable(false);
                                })
                                .Data("Data")
                                .Total("Total")
                                .Errors("Errors"))
                       )
);
            EndContext();
                    }
                }
                else
                {
            // Shown in place of either grid when the gridpodiumcriteria entry is not visible.
            BeginContext(33430, 49, false);
               Write(await Component.InvokeAsync("UIMessageNoVisible"));
            EndContext();
            }
            BeginContext(33498, 48, true);
            WriteLiteral("            </div>\r\n        </div>\r\n    </div>\r\n");
            EndContext();
    }
    else
    {
            // Fallback for the whole section when SubTabVisible is false; only the script tag
            // written earlier comes before it.
            BeginContext(33563, 49, false);
   Write(await Component.InvokeAsync("UIMessageNoVisible"));
            EndContext();
    }
        }
        #pragma warning restore 1998
        /// <summary>
        /// ModelExpressionProvider builds the For expressions that the three label tag helpers
        /// receive.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Url provides the VersionedContent call that fills the script's src.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Component renders the template and criterion lists and the not-visible message.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html, typed to BiddingViewModel, drives the HiddenFor, LabelFor and CheckBox helpers and
        /// the Kendo builders.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<WebSite.Models.Extender.BiddingViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
