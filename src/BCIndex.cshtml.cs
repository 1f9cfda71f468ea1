/*
 * Renders the purchase-request wizard page ("Solicitud de Compra") for a BiddingViewModel inside
 * the shared layout. It first emits two script tags, then a wizard header with one navigation
 * entry per step, then one form-step container per step. Each nav entry's data-wizard-target names
 * the id of a form step, so the header and body must list the same steps. Model.CompanyType
 * decides whether the "Clientes" step (id 2) appears. Each form step shows its partial view only
 * if the matching entry in Model.MemberShip.Data is marked DomainObjectRoleVisible, and otherwise
 * shows the UIMessageNoVisible view component.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_BiddingSystem_BCIndex_cshtml), @"mvc.1.0.view", @"/Views/BiddingSystem/BCIndex.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;

#line default
#line hidden
#line 2 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
    using WebSite.Models.Utils;

#line default
#line hidden
#line 3 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
    using WebSite.Models.Extender;

#line default
#line hidden
#line 4 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
    using WebSite.Models.Context;

#line default
#line hidden
#line 5 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
    using WebSite.Resources;

#line default
#line hidden
    /// <summary>
    /// Razor page typed to BiddingViewModel, so Model, Html and the partials rendered below all
    /// work with that one view model instance.
    /// </summary>
    public class _Views_BiddingSystem_BCIndex_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        /// <summary>
        /// Writes the whole page in document order through a single pass of literal writes and
        /// conditional blocks. The only awaits are the UIMessageNoVisible component calls, so
        /// output stays strictly sequential and each step's container is opened before its content
        /// and closed after it.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // Title and PageName go into ViewData and Layout is set before any markup is written,
            // so this body is rendered inside the shared layout page with those values already in
            // place.
            ViewData["Title"] = "Solicitud de Compra";
            Layout = "~/Views/Shared/_Layout.cshtml";
            ViewData["PageName"] = "Solicitud de Compra";
            // Each BeginContext/EndContext pair brackets one written span, giving its start
            // position, its length in the page source and whether it is literal text. Here 7 is
            // the length of "<script".
            BeginContext(258, 7, true);
            WriteLiteral("<script");
            EndContext();
            // Opens a src attribute with prefix " src=\"" at position 265 and one value part. The
            // prefix is 6 characters long, so the value starts at 271, as the next call shows, and
            // the closing quote sits at 339.
            BeginWriteAttribute("src", " src=\"", 265, "\"", 339, 1);
#line 8 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
// The single attribute value has a length of 68, so it runs from 271 to 339. That is where the
// closing quote was declared, and the following literal then starts at 340.
WriteAttributeValue("", 271, Url.VersionedContent("~/js/Views/BiddingSystem/Bidding_BCIndex.js"), 271, 68, false);

#line default
#line hidden
            EndWriteAttribute();
            // Closes the first script tag and opens the second one in one literal. The 19
            // characters include the CRLF between the two tags.
            BeginContext(340, 19, true);
            WriteLiteral("></script>\r\n<script");
            EndContext();
            // Same pattern as the first script: 359 + 6-character prefix = 365 for the value, and
            // 365 + 87 = 452 for the closing quote, so the next literal begins at 453.
            BeginWriteAttribute("src", " src=\"", 359, "\"", 452, 1);
#line 9 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
// Resolves the wizard component script through the same Url.VersionedContent call used for the
// page script, so both tags are built the same way.
WriteAttributeValue("", 365, Url.VersionedContent("~/assets/demo/default/custom/components/forms/wizard/wizard.js"), 365, 87, false);

#line default
#line hidden
            EndWriteAttribute();
            // One context of 2110 characters covers the next three WriteLiteral calls. The text is
            // written in chunks but counted as a single span, from the wizard container through
            // the "Información" nav step targeting m_wizard_form_step_1.
            BeginContext(453, 2110, true);
            WriteLiteral(@"></script>

<div class=""container-fluid"">
    <div class=""row"">
        <div class=""col-12"">
            <!--end: Portlet Head-->
            <!--begin: Form Wizard-->
            <div class="" m-wizard m-wizard--1 m-wizard--success m-wizard--step-last"" id=""m_wizard"">

                <!--begin: Message container -->
                <div class=""m-portlet__padding-x"">
                    <!-- Here you can put a message or alert -->
                </div>
                <!--end: Message container -->
                <!--begin: Form Wizard Head -->
                <div class=""m-wizard__head m-portlet__padding-x"" style=""padding-bottom:0!important"">
                    <!--begin: Form Wizard Progress -->
                    <div class=""m-wizard__progress"">
                        <div class=""progress"">
                            <div class=""progress-bar"" role=""progressbar"" aria-valuenow=""100"" aria-valuemin=""0"" aria-valuemax=""100"" style=""width: calc(100% + 30px);""></div>
                       ");
            // Continues the same literal span: finishes the progress bar markup and emits the
            // first nav step, labelled "Información", whose target is #m_wizard_form_step_1.
            WriteLiteral(" </div>\r\n                    </div>\r\n                    <!--end: Form Wizard Progress -->\r\n                    <!--begin: Form Wizard Nav -->\r\n                    <div class=\"m-wizard__nav\">\r\n                        <div class=\"m-wizard__steps\">\r\n                            <div class=\"m-wizard__step m-wizard__step--done\" data-wizard-target=\"#m_wizard_form_step_1\">\r\n                                <div class=\"m-wizard__step-info\">\r\n                                    <span href=\"#\" class=\"m-wizard__step-number \">\r\n                                        <span><span><i class=\"fa flaticon-folder-2\"></i></span></span>\r\n                                    </span>\r\n                                    <div class=\"m-wizard__step-line\">\r\n                                        <span></span>\r\n                                    </div>\r\n                                    <div class=\"m-wizard__step-label\">\r\n                                        Información \r\n                                    </div>\r\n              ");
            WriteLiteral("                  </div>\r\n                            </div>\r\n");
            EndContext();
#line 47 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                             // Gates the "Clientes" nav entry on CompanyType. The matching
                             // m_wizard_form_step_2 body further down uses the same test, so when
                             // it is false neither exists. The wizard then has five steps with ids
                             // 1, 3, 4, 5 and 6.
                             if (Model.CompanyType)
                            {

#line default
#line hidden
                // Nav entry for step 2, written only when CompanyType is true. It is a single
                // 886-character literal.
                BeginContext(2655, 886, true);
                WriteLiteral(@"                                <div class=""m-wizard__step m-wizard__step--done"" data-wizard-target=""#m_wizard_form_step_2"">
                                    <div class=""m-wizard__step-info"">
                                        <span href=""#"" class=""m-wizard__step-number "">
                                            <span><span><i class=""fa flaticon-folder-2""></i></span></span>
                                        </span>
                                        <div class=""m-wizard__step-line"">
                                            <span></span>
                                        </div>
                                        <div class=""m-wizard__step-label"">
                                            Clientes
                                        </div>
                                    </div>
                                </div>
");
                EndContext();
#line 67 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                            }

#line default
#line hidden
                // Always written, whatever CompanyType is. One 3798-character span, split over
                // four writes, emits the nav entries for steps 3 to 6 (Categorías, Productos,
                // Criterios de Adjudicación, Proveedores). It then closes the header, opens the
                // form body and opens the container for step 1.
                BeginContext(3572, 3798, true);
                WriteLiteral(@"                            <div class=""m-wizard__step m-wizard__step--done"" data-wizard-target=""#m_wizard_form_step_3"">
                                <div class=""m-wizard__step-info"">
                                    <span href=""#"" class=""m-wizard__step-number"">
                                        <span><span><i class=""fa fa-tags""></i></span></span>
                                    </span>
                                    <div class=""m-wizard__step-line"">
                                        <span></span>
                                    </div>
                                    <div class=""m-wizard__step-label"">
                                        Categorías
                                    </div>
                                </div>
                            </div>
                            <div class=""m-wizard__step m-wizard__step--done"" data-wizard-target=""#m_wizard_form_step_4"">
                                <div class=""m-wizard__step-info"">
          ");
                WriteLiteral(@"                          <span href=""#"" class=""m-wizard__step-number"">
                                        <span><span><i class=""fa flaticon-open-box""></i></span></span>
                                    </span>
                                    <div class=""m-wizard__step-line"">
                                        <span></span>
                                    </div>
                                    <div class=""m-wizard__step-label"">
                                        Productos
                                    </div>
                                </div>
                            </div>
                            <div class=""m-wizard__step m-wizard__step--done"" data-wizard-target=""#m_wizard_form_step_5"">
                                <div class=""m-wizard__step-info"">
                                    <span href=""#"" class=""m-wizard__step-number"">
                                        <span><span><i class=""la la-trophy""></i></span></span>
                     ");
                WriteLiteral(@"               </span>
                                    <div class=""m-wizard__step-line"">
                                        <span></span>
                                    </div>
                                    <div class=""m-wizard__step-label"">
                                        Criterios de Adjudicación
                                    </div>
                                </div>
                            </div>
                            <div class=""m-wizard__step m-wizard__step--done"" data-wizard-target=""#m_wizard_form_step_6"">
                                <div class=""m-wizard__step-info"">
                                    <span href=""#"" class=""m-wizard__step-number"">
                                        <span><span><i class=""fa flaticon-suitcase""></i></span></span>
                                    </span>
                                    <div class=""m-wizard__step-line"">
                                        <span></span>
                        ");
                // Last chunk of that span: ends the nav, opens m-wizard__form and m-portlet__body,
                // and leaves the step 1 container open for the content chosen below.
                WriteLiteral(@"            </div>
                                    <div class=""m-wizard__step-label"">
                                        Proveedores
                                    </div>
                                </div>
                            </div>
                        </div>
                    </div>
                    <!--end: Form Wizard Nav -->
                </div>
                <!--end: Form Wizard Head -->
                <!--begin: Form Wizard Form-->
                <div class=""m-wizard__form"">

                    <!--begin: Form Body -->
                    <div class=""m-portlet__body"">

                        <div class=""m-wizard__form-step"" id=""m_wizard_form_step_1"">
");
                EndContext();
#line 136 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                             // Looks up the membership entry named "BCBidding" and reads its
                             // visibility flag. Equals is called on DomainObject.DomainObjectName
                             // of each entry scanned until the first match, so those entries need
                             // both set. The lookup also expects an entry with this name to exist.
                             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BCBidding")).FirstOrDefault().DomainObjectRoleVisible)
                            {

#line default
#line hidden
                BeginContext(7563, 39, true);
                WriteLiteral("                                <div>\r\n");
                EndContext();
#line 139 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                                     // RenderPartial writes the BCBidding partial straight into
                                     // the output at this point, handing it the same Model. That
                                     // is why the wrapping div literals are written before and
                                     // after this call.
                                     Html.RenderPartial(@"BCBidding", Model);

#line default
#line hidden
                BeginContext(7684, 40, true);
                WriteLiteral("                                </div>\r\n");
                EndContext();
#line 141 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                            }
                            else
                            {

#line default
#line hidden
                // This context is marked non-literal (false) because it writes a view component
                // result rather than page text.
                BeginContext(7855, 49, false);
#line 144 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                           // When the role is not visible, the step container is still emitted and
                           // filled with the UIMessageNoVisible component. This keeps the nav
                           // target id present.
                           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                EndContext();
#line 144 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                                                                                  
                            }

#line default
#line hidden
                // Closes step 1's container in both branches, so the div structure is the same
                // whichever branch ran.
                BeginContext(7939, 32, true);
                WriteLiteral("                        </div>\r\n");
                EndContext();
#line 147 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                        // Same CompanyType test as the nav entry above. This keeps the step 2 body
                        // and its header link in step, so the nav never targets an id that is not
                        // on the page.
                        if (Model.CompanyType)
                        {

#line default
#line hidden
                BeginContext(8055, 89, true);
                WriteLiteral("                            <div class=\"m-wizard__form-step\" id=\"m_wizard_form_step_2\">\r\n");
                EndContext();
#line 150 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                                 // Step 2 uses the same visibility lookup, keyed on "BCCustomer".
                                 // It is only reached when CompanyType is true, so the membership
                                 // data needs that entry only in that case.
                                 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BCCustomer")).FirstOrDefault().DomainObjectRoleVisible)
                                {

#line default
#line hidden
                BeginContext(8346, 43, true);
                WriteLiteral("                                    <div>\r\n");
                EndContext();
#line 153 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                                         // Renders the BCCustomer partial with the full model
                                         // inside step 2's inner div.
                                         Html.RenderPartial(@"BCCustomer", Model);

#line default
#line hidden
                BeginContext(8476, 44, true);
                WriteLiteral("                                    </div>\r\n");
                EndContext();
#line 155 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                                }
                                else
                                {

#line default
#line hidden
                // Fallback for step 2 when the BCCustomer role is not visible. It is written the
                // same way as the other non-literal component outputs.
                BeginContext(8665, 49, false);
#line 158 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                               Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                EndContext();
#line 158 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                                                                                      
                                }

#line default
#line hidden
                BeginContext(8753, 36, true);
                WriteLiteral("                            </div>\r\n");
                EndContext();
#line 161 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                        }

#line default
#line hidden
                // Written whether or not step 2 was emitted. It opens the step 3 container after a
                // blank line.
                BeginContext(8816, 87, true);
                WriteLiteral("\r\n                        <div class=\"m-wizard__form-step\" id=\"m_wizard_form_step_3\">\r\n");
                EndContext();
#line 163 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                             // Step 3 visibility is keyed on the "BCCategory" entry. The same
                             // rules apply: entries scanned need a non-null DomainObject and name,
                             // and a matching entry is expected.
                             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BCCategory")).FirstOrDefault().DomainObjectRoleVisible)
                            {

#line default
#line hidden
                BeginContext(9097, 39, true);
                WriteLiteral("                                <div>\r\n");
                EndContext();
#line 166 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                                     Html.RenderPartial(@"BCCategory", Model);

#line default
#line hidden
                BeginContext(9219, 40, true);
                WriteLiteral("                                </div>\r\n");
                EndContext();
#line 168 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                            }
                            else
                            {

#line default
#line hidden
                BeginContext(9388, 49, false);
#line 171 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                EndContext();
#line 171 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                                                                                  
                            }

#line default
#line hidden
                // One literal both closes the previous step's container and opens the next. Steps
                // 4, 5 and 6 repeat this pattern, so each container is closed exactly once before
                // its successor opens.
                BeginContext(9472, 117, true);
                WriteLiteral("                        </div>\r\n                        <div class=\"m-wizard__form-step\" id=\"m_wizard_form_step_4\">\r\n");
                EndContext();
#line 174 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                             // Step 4 visibility is keyed on the "BCProducts" entry. When visible,
                             // the BCProducts partial is rendered, and otherwise the
                             // UIMessageNoVisible component.
                             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BCProducts")).FirstOrDefault().DomainObjectRoleVisible)
                            {

#line default
#line hidden
                BeginContext(9783, 41, true);
                WriteLiteral("                                <div>\r\n\r\n");
                EndContext();
#line 177 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                                     Html.RenderPartial(@"BCProducts", Model);

#line default
#line hidden
                BeginContext(9907, 40, true);
                WriteLiteral("                                </div>\r\n");
                EndContext();
#line 179 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                            }
                            else
                            {

#line default
#line hidden
                BeginContext(10076, 49, false);
#line 182 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                EndContext();
#line 182 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                                                                                  
                            }

#line default
#line hidden
                BeginContext(10160, 117, true);
                WriteLiteral("                        </div>\r\n                        <div class=\"m-wizard__form-step\" id=\"m_wizard_form_step_5\">\r\n");
                EndContext();
#line 185 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                             // Step 5 visibility is read from the entry named "BCPPodiumCriteria",
                             // while the partial rendered below is looked up by its own name
                             // string.
                             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BCPPodiumCriteria")).FirstOrDefault().DomainObjectRoleVisible)
                            {

#line default
#line hidden
                BeginContext(10478, 41, true);
                WriteLiteral("                                <div>\r\n\r\n");
                EndContext();
#line 188 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                                     // Renders the BCPodiumCriteria partial with the same model
                                     // when step 5's role is visible.
                                     Html.RenderPartial(@"BCPodiumCriteria", Model);

#line default
#line hidden
                BeginContext(10608, 40, true);
                WriteLiteral("                                </div>\r\n");
                EndContext();
#line 190 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                            }
                            else
                            {

#line default
#line hidden
                BeginContext(10777, 49, false);
#line 193 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                EndContext();
#line 193 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                                                                                  
                            }

#line default
#line hidden
                BeginContext(10861, 117, true);
                WriteLiteral("                        </div>\r\n                        <div class=\"m-wizard__form-step\" id=\"m_wizard_form_step_6\">\r\n");
                EndContext();
#line 196 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                             // Step 6, the last one, is keyed on "BCSupplier". After its branch,
                             // the closing literal ends the step, the form body, the wizard and
                             // the outer layout divs.
                             if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BCSupplier")).FirstOrDefault().DomainObjectRoleVisible)
                            {

#line default
#line hidden
                BeginContext(11172, 41, true);
                WriteLiteral("                                <div>\r\n\r\n");
                EndContext();
#line 199 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                                     Html.RenderPartial(@"BCSupplier", Model);

#line default
#line hidden
                BeginContext(11294, 40, true);
                WriteLiteral("                                </div>\r\n");
                EndContext();
#line 201 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                            }
                            else
                            {

#line default
#line hidden
                BeginContext(11463, 49, false);
#line 204 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                           Write(await Component.InvokeAsync("UIMessageNoVisible"));

#line default
#line hidden
                EndContext();
#line 204 "C:\Users\devuser\source\repos\Sinapsis-2018.9.1\WebSite\Views\BiddingSystem\BCIndex.cshtml"
                                                                                  
                            }

#line default
#line hidden
                // Closes the step 6 container and every element opened in the first literal spans,
                // back up to container-fluid. The page ends balanced in both CompanyType cases.
                BeginContext(11547, 175, true);
                WriteLiteral(@"                        </div>
                    </div>
                </div>
            </div>
            <!--end: Form Wizard-->
        </div>
    </div>
</div>");
                EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// Each property marked RazorInject is filled from the request's services when the page is
        /// activated, before ExecuteAsync runs.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Url is the helper whose VersionedContent extension builds both script src values at the
        /// top of the page.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Component is used for every UIMessageNoVisible invocation in the fallback branches.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed to BiddingViewModel. Its RenderPartial calls pass Model to the partial for
        /// each visible step.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<BiddingViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
