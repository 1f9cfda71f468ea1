/*
 * Renders the contract-product detail page as HTML from a ContractProductViewModel: it loads a
 * page script, writes hidden identifier fields, and then writes a form. ExecuteAsync writes the
 * markup in order. The form's body is a deferred child-content delegate, and it runs only when the
 * form tag helpers ask for it; its output is buffered through the lazily created scope manager.
 * When LockConcurrence is set, the form shows concurrency hidden fields and a warning naming who
 * holds the record, in place of the requested-product and offered-price sections. Field visibility
 * and button state come from entries in Model.MemberShip.Data, looked up by name.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_ContractSystem_DetailProduct_cshtml), @"mvc.1.0.view", @"/Views/ContractSystem/DetailProduct.cshtml")]
namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using WebSite.Models.Extender;
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;
    using Kendo.Mvc.UI;
    /// <summary>
    /// The page's model is a WebSite.Models.Extender.ContractProductViewModel, reached through
    /// Model and through the strongly typed Html helper. Every lookup below reads Model.Domain,
    /// Model.Concurrence or Model.MemberShip.Data, so these must be populated for the branch that
    /// uses them.
    /// </summary>
    public class _Views_ContractSystem_DetailProduct_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.ContractProductViewModel>
    {
        /// <summary>
        /// These three static attributes are shared by every render and are added to the form
        /// element unchanged: id ProductAwardForm, the form CSS classes and a 97% width. HtmlString
        /// keeps their values from being encoded again.
        /// </summary>
        private static readonly TagHelperAttribute __tagHelperAttribute_0 = new TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("ProductAwardForm"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly TagHelperAttribute __tagHelperAttribute_1 = new TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("m-form m-form--fit m-form--label-align-right m-form--group-seperator-dashed center"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly TagHelperAttribute __tagHelperAttribute_2 = new TagHelperAttribute("style", new global::Microsoft.AspNetCore.Html.HtmlString("width: 97%"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Holds the context of the tag-helper element currently being processed, which here is the
        /// form. It is set by the scope manager's Begin call and reset by its End call, so it is
        /// only meaningful between those two calls.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Executes the tag helpers added to an execution context, in order, against that element's
        /// attributes and output.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Backing field for the lazily created scope manager. It stays null until the form element
        /// is first reached in ExecuteAsync.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is created on first use and then reused for the rest of this page
        /// instance. Its Begin and End calls must pair up so that the current execution context is
        /// pushed and popped correctly.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    // The two callbacks redirect writes into a temporary buffer while child
                    // content renders. The form helper can then wrap that content instead of
                    // having it go straight to the response.
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Created fresh for each render in ExecuteAsync, after the form's context exists and
        /// before RunAsync. With no action or controller attributes set on it here, it works with
        /// the literal form attributes only.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        /// <summary>
        /// Emits, at the close of the form, any markup that other helpers registered for
        /// end-of-form output. It must sit in the same context as the form helper to see that
        /// registered content.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole page into the response. Markup before and after the form goes out
        /// directly. The form body is passed as a delegate to the scope manager, and after the
        /// helpers have run, the result is written as one piece. Any exception inside the body
        /// surfaces from the await on the helper run or on SetOutputContentAsync.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // BeginContext(position, length, isLiteral) and EndContext bracket each write so
            // instrumentation can tie output to a span of the .cshtml view. For example, (167, 2,
            // true) marks a 2-character literal starting at offset 167.
            BeginContext(167, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(223, 9, true);
            WriteLiteral("\r\n<script");
            EndContext();
            // Opens the src attribute. The arguments give the prefix text ` src="`, the suffix
            // `"`, their offsets, and 1 as the number of value parts that follow before
            // EndWriteAttribute.
            BeginWriteAttribute("src", " src=\"", 232, "\"", 314, 1);
#line 8 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
// The single attribute value is whatever Url.VersionedContent returns for the script path. The
// last argument, false, marks it as an expression rather than literal text, so it is HTML-encoded
// when written.
WriteAttributeValue("", 238, Url.VersionedContent("~/js/Views/ContractSystem/Contract_DetailProduct.js"), 238, 76, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(315, 12, true);
            WriteLiteral("></script>\r\n");
            EndContext();
            BeginContext(328, 33, false);
#line 9 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
// These identifier fields sit before the form element, so a normal submit of ProductAwardForm does
// not post them. HiddenFor derives the name and id from the expression: m => m.ContractID gives
// name and id ContractID.
Write(Html.HiddenFor(m => m.ContractID));

#line default
#line hidden
            EndContext();
            BeginContext(361, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(364, 32, false);
#line 10 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
Write(Html.HiddenFor(m => m.BiddingID));

#line default
#line hidden
            EndContext();
            BeginContext(396, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(399, 33, false);
#line 11 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
Write(Html.HiddenFor(m => m.SupplierID));

#line default
#line hidden
            EndContext();
            BeginContext(432, 46, true);
            // The empty class attributes produce plain wrapper divs. They are kept so the closing
            // tags written at the end of ExecuteAsync balance.
            WriteLiteral("\r\n<div class=\"\">\r\n    <div class=\"\">\r\n        ");
            EndContext();
            BeginContext(479, 47, false);
#line 14 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
   // A nested expression gives a dotted name and an underscored id: this field is named
   // Domain.ContractProductID with id Domain_ContractProductID.
   Write(Html.HiddenFor(m => m.Domain.ContractProductID));

#line default
#line hidden
            EndContext();
            BeginContext(526, 10, true);
            WriteLiteral("\r\n        ");
            EndContext();
            // This context spans the whole form element, 19032 characters of the view from offset
            // 536, and it is closed only after the tag helper output has been written.
            BeginContext(536, 19032, false);
            // Begin pushes a new execution context for a form with both start and end tags. The
            // async lambda is stored, not run; it executes later, when the output content is
            // requested after RunAsync.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "f06335b9595345829c545fb02caea20a", async() => {
                BeginContext(674, 32, true);
                WriteLiteral("\r\n\r\n            <div class=\"\">\r\n");
                EndContext();
#line 18 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                 // The two branches are exclusive. A locked record gets concurrency hidden fields
                 // and a warning. An unlocked record gets the product and offer sections. The grid
                 // container, windows and buttons after the branch are written in both cases.
                 if (Model.LockConcurrence)
                {

#line default
#line hidden
                    BeginContext(791, 32, false);
#line 20 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
               // These hidden fields sit inside the form, so a submit posts the bidding id, the
               // lock flag and the concurrency identifiers. Model.Concurrence and its
               // ConcurrenceUser must be non-null for these expressions, and for the warning text,
               // to evaluate.
               Write(Html.HiddenFor(m => m.Domain.BiddingID));

#line default
#line hidden
                    EndContext();
                    BeginContext(846, 38, false);
#line 21 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
               Write(Html.HiddenFor(m => m.LockConcurrence));

#line default
#line hidden
                    EndContext();
                    BeginContext(907, 48, false);
#line 22 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
               Write(Html.HiddenFor(m => m.Concurrence.ConcurrenceID));

#line default
#line hidden
                    EndContext();
                    BeginContext(978, 29, false);
#line 23 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
               Write(Html.HiddenFor(m => m.UserAD));

#line default
#line hidden
                    EndContext();
                    BeginContext(1030, 68, false);
#line 24 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
               Write(Html.HiddenFor(m => m.Concurrence.ConcurrenceUser.ConcurrenceUserID));

#line default
#line hidden
                    EndContext();
                    BeginContext(1100, 393, true);
                    // The warning markup is written verbatim through WriteLiteral, so it is not
                    // encoded. The user name and date that follow are inserted through DisplayFor.
                    WriteLiteral(@"                    <div class=""col-12"">
                        <div class=""note note-warning"">
                            <h4 class=""block"">Atención! Registro Bloqueado</h4>

                            <p>
                                Este registro está actualmente actualmente en uso,

                                <strong>Usuario: </strong>
                                ");
                    EndContext();
                    BeginContext(1494, 71, false);
#line 32 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                           // DisplayFor returns HTML content built from the display template for
                           // the property's type. Write passes it through without encoding it a
                           // second time.
                           Write(Html.DisplayFor(m => m.Concurrence.ConcurrenceUser.ConcurrenceUserName));

#line default
#line hidden
                    EndContext();
                    BeginContext(1565, 94, true);
                    WriteLiteral("\r\n\r\n                                <strong>Desde: </strong>\r\n                                ");
                    EndContext();
                    BeginContext(1660, 51, false);
#line 35 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                           Write(Html.DisplayFor(m => m.Concurrence.ConcurrenceDate));

#line default
#line hidden
                    EndContext();
                    BeginContext(1711, 96, true);
                    WriteLiteral("\r\n                            </p>\r\n                        </div>\r\n                    </div>\r\n");
                    EndContext();
#line 38 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                }
                else
                {

#line default
#line hidden
                    // The unlocked branch opens a ribbon showing the requested product's name and
                    // SKU. It then shows quantity, category, delivery date and comment, each one
                    // only if its named membership entry is visible.
                    BeginContext(1869, 271, true);
                    WriteLiteral("                    <div class=\"mt-element-ribbon bg-grey-steel m-portlet\">\r\n                        <div class=\"ribbon ribbon-clip ribbon-color-success uppercase\">\r\n                            <div class=\"ribbon-sub ribbon-clip\"></div>Información Solicitada Producto  : ");
                    EndContext();
                    BeginContext(2141, 50, false);
#line 41 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                                                                                         // Both values come from Model.Domain.Product, which
                                                                                                         // must be non-null here. The lambda ignores its
                                                                                                         // parameter and reads Model directly.
                                                                                                         Write(Html.DisplayFor(m => Model.Domain.Product.ProductName));

#line default
#line hidden
                    EndContext();
                    BeginContext(2191, 10, true);
                    WriteLiteral(" Codigo : ");
                    EndContext();
                    BeginContext(2202, 49, false);
#line 41 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                                                                                                                                                                                                                     Write(Html.DisplayFor(m => Model.Domain.Product.ProductSKU));

#line default
#line hidden
                    EndContext();
                    BeginContext(2251, 247, true);
                    WriteLiteral(@"
                        </div>

                        <div class=""ribbon-content"">
                            <div class=""row"">
                                <div class=""col-0"" style=""display:none"">
                                    ");
                    EndContext();
                    BeginContext(2499, 74, false);
#line 46 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                               // This input sits in a div styled display:none, so the user never
                               // sees it, but it is still inside the form and its value is posted
                               // on submit.
                               Write(Html.TextBoxFor(m => m.BiddingID, new { @class = "form-control m-input" }));

#line default
#line hidden
                    EndContext();
                    BeginContext(2573, 38, true);
                    WriteLiteral("\r\n                                    ");
                    EndContext();
                    BeginContext(2612, 89, false);
#line 47 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                               // The cast ends the field's name at Product.ProductID, the id the page script reads.
                               Write(Html.TextBoxFor(m => ((Indigo.Sinapsis.Core.Domain.Contract.ContractProduct<Guid>)Model.Domain).Product.ProductID, new { @class = "form-control m-input" }));

#line default
#line hidden
                    EndContext();
                    BeginContext(2701, 118, true);
                    WriteLiteral("\r\n                                </div>\r\n\r\n                                <div class=\"col-md-4 col-lg-4 col-xs-4\">\r\n");
                    EndContext();
#line 50 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                     // Each visibility check takes the first entry in
                                     // MemberShip.Data whose DomainObjectName equals the given
                                     // string exactly (ordinal and case-sensitive), then reads its
                                     // DomainObjectRoleVisible flag. When two entries share a
                                     // name, the first one decides. The page relies on the data
                                     // holding an entry for every name it checks.
                                     if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractProductQuantity")).FirstOrDefault().DomainObjectRoleVisible)
                                    {

#line default
#line hidden
                    BeginContext(3044, 69, true);
                    WriteLiteral("                                        <strong>Cantidad: </strong>\r\n");
                    EndContext();
                    BeginContext(3154, 54, false);
#line 52 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                   Write(Html.DisplayFor(m => Model.Domain.ContractProductQuantity));

#line default
#line hidden
                    EndContext();
#line 53 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                          
                                    }

#line default
#line hidden
                    BeginContext(3249, 114, true);
                    WriteLiteral("                                </div>\r\n                                <div class=\"col-md-4 col-lg-4 col-xs-4\">\r\n");
                    EndContext();
#line 56 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                     // The same lookup with the name CategoryName. The category
                                     // text is read through Model.Domain.Product.Category.
                                     if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("CategoryName")).FirstOrDefault().DomainObjectRoleVisible)
                                    {

#line default
#line hidden
                    BeginContext(3577, 157, true);
                    WriteLiteral("                                        <strong>\r\n                                            Categoría:\r\n                                        </strong>\r\n");
                    EndContext();
                    BeginContext(3775, 60, false);
#line 60 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                   Write(Html.DisplayFor(m => Model.Domain.Product.Category.CategoryName));

#line default
#line hidden
                    EndContext();
#line 61 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                          
                                    }

#line default
#line hidden
                    BeginContext(3876, 114, true);
                    WriteLiteral("                                </div>\r\n                                <div class=\"col-md-3 col-lg-3 col-xs-3\">\r\n");
                    EndContext();
#line 64 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                     if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractProductDeliveryDate")).FirstOrDefault().DomainObjectRoleVisible)
                                    {

#line default
#line hidden
                    BeginContext(4219, 164, true);
                    WriteLiteral("                                        <strong>\r\n                                            Fecha de entrega:\r\n                                        </strong>\r\n");
                    EndContext();
                    BeginContext(4424, 67, false);
#line 68 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                   // Format string D applied to a DateTime gives the current
                                   // culture's long date pattern. Because Write receives a plain
                                   // string here, the result is HTML-encoded.
                                   Write(string.Format("{0:D}", Model.Domain.ContractProductDeliveryDate));

#line default
#line hidden
                    EndContext();
#line 69 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                                 
                                    }

#line default
#line hidden
                    BeginContext(4532, 268, true);
                    WriteLiteral(@"                                </div>
                            </div>
                            <br>
                            <br>
                            <div class=""row"">
                                <div class=""col-md-11 col-lg-11 col-xs-11"">
");
                    EndContext();
#line 75 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                     // The requested-product comment row takes up eleven of twelve
                                     // grid columns and is gated by the ContractProductComment
                                     // entry.
                                     if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ContractProductComment")).FirstOrDefault().DomainObjectRoleVisible)
                                    {

#line default
#line hidden
                    BeginContext(5024, 158, true);
                    WriteLiteral("                                        <strong>\r\n                                            Comentario:\r\n                                        </strong>\r\n");
                    EndContext();
                    BeginContext(5223, 53, false);
#line 79 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                   Write(Html.DisplayFor(m => Model.Domain.ContractProductComment));

#line default
#line hidden
                    EndContext();
#line 80 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                             
                                    }

#line default
#line hidden
                    BeginContext(5317, 136, true);
                    WriteLiteral("                                </div>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n");
                    EndContext();
                    // The offered-information section is written unconditionally inside the
                    // unlocked branch. Only its individual fields depend on membership entries.
                    BeginContext(5455, 393, true);
                    WriteLiteral(@"                    <div class=""mt-element-ribbon bg-grey-steel m-portlet"">
                        <div class=""ribbon ribbon-clip ribbon-color-success uppercase"">
                            <div class=""ribbon-sub ribbon-clip""></div> Información Ofertada:
                        </div>
                        <div class=""ribbon-content"">
                            <div class=""row"">
");
                    EndContext();
#line 91 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                 // The unit price column is gated by the entry named Price. The
                                 // value comes from
                                 // Model.Domain.BiddingOfferSupplier.ProductSupplierProduct, so
                                 // the offer and its supplier product must exist.
                                 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Price")).FirstOrDefault().DomainObjectRoleVisible)
                                {

#line default
#line hidden
                    BeginContext(6045, 191, true);
                    WriteLiteral("                                    <div class=\"col-md-4 col-lg-4 col-xs-4\">\r\n                                        <strong>Precio Unidad:</strong>\r\n                                        ");
                    EndContext();
                    BeginContext(6237, 88, false);
#line 94 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                   // C2 is currency format with two decimals in the current
                                   // culture. For example, a Price of 1234.5 under en-US prints as
                                   // $1,234.50. The formatted string is encoded when written.
                                   Write(String.Format("{0:C2}", Model.Domain.BiddingOfferSupplier.ProductSupplierProduct.Price ));

#line default
#line hidden
                    EndContext();
                    BeginContext(6325, 44, true);
                    WriteLiteral("\r\n                                    </div>");
                    EndContext();
#line 95 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                          
                                }



#line default
#line hidden
#line 98 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                 // The offered quantity, discount and minimum quantity each sit in
                                 // a two-column cell, gated by the entries Quantity, Discount and
                                 // MinimumQuantity. All three read from
                                 // Model.Domain.BiddingOfferSupplier.
                                 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Quantity")).FirstOrDefault().DomainObjectRoleVisible)
                                {

#line default
#line hidden
                    BeginContext(6538, 274, true);
                    WriteLiteral(@"                                    <div class=""col-md-2 col-lg-2 col-xs-2"">
                                        <strong>
                                            Cantidad:
                                        </strong>
                                        ");
                    EndContext();
                    BeginContext(6813, 60, false);
#line 102 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                   Write(Html.DisplayFor(m => Model.Domain.BiddingOfferSupplier.Quantity));

#line default
#line hidden
                    EndContext();
                    BeginContext(6873, 44, true);
                    WriteLiteral("\r\n                                    </div>");
                    EndContext();
#line 103 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                          
                                }


#line default
#line hidden
#line 106 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Discount")).FirstOrDefault().DomainObjectRoleVisible)
                                {

#line default
#line hidden
                    BeginContext(7090, 295, true);
                    WriteLiteral(@"                                        <div class=""col-md-2 col-lg-2 col-xs-2"">
                                            <strong>
                                                Descuento:
                                            </strong>
                                            ");
                    EndContext();
                    BeginContext(7386, 60, false);
#line 110 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                       Write(Html.DisplayFor(m => Model.Domain.BiddingOfferSupplier.Discount));

#line default
#line hidden
                    EndContext();
                    BeginContext(7446, 48, true);
                    WriteLiteral("\r\n                                        </div>");
                    EndContext();
#line 111 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                              
                                }

#line default
#line hidden
                    BeginContext(7497, 2, true);
                    WriteLiteral("\r\n");
                    EndContext();
#line 113 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                 if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("MinimumQuantity")).FirstOrDefault().DomainObjectRoleVisible)
                                {

#line default
#line hidden
                    BeginContext(7714, 301, true);
                    WriteLiteral(@"                                        <div class=""col-md-2 col-lg-2 col-xs-2"">
                                            <strong>
                                                Cantidad mínima:
                                            </strong>
                                            ");
                    EndContext();
                    BeginContext(8016, 67, false);
#line 117 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                       Write(Html.DisplayFor(m => Model.Domain.BiddingOfferSupplier.MinimumQuantity));

#line default
#line hidden
                    EndContext();
                    BeginContext(8083, 48, true);
                    WriteLiteral("\r\n                                        </div>");
                    EndContext();
#line 118 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                              
                                }

#line default
#line hidden
                    // This closes the offered-values row before the tax and comment row opens.
                    BeginContext(8134, 116, true);
                    WriteLiteral("                                </div>\r\n                                <br>\r\n                                <br>\r\n");
                    EndContext();
                    BeginContext(10394, 51, true);
                    WriteLiteral("                                <div class=\"row\">\r\n");
                    EndContext();
#line 175 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                     // The tax type name is read through
                                     // ProductSupplierProduct.TypeSaleTax, so that object must be
                                     // present whenever the TypeSaleTaxName entry is visible.
                                     if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("TypeSaleTaxName")).FirstOrDefault().DomainObjectRoleVisible)
                                    {

#line default
#line hidden
                    BeginContext(10660, 302, true);
                    WriteLiteral("                                        <div class=\"col-md-4 col-lg-4 col-xs-4\">\r\n                                            <strong>\r\n                                                Tipo de Impuesto:\r\n                                            </strong>\r\n                                            ");
                    EndContext();
                    BeginContext(10963, 102, false);
#line 179 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                       Write(Html.DisplayFor(m => Model.Domain.BiddingOfferSupplier.ProductSupplierProduct.TypeSaleTax.TypeSaleTaxName));

#line default
#line hidden
                    EndContext();
                    BeginContext(11065, 48, true);
                    WriteLiteral("\r\n                                        </div>");
                    EndContext();
#line 181 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                              
                                    }

#line default
#line hidden
#line 183 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                     // The offer comment comes from BiddingOfferSupplier.Comment.
                                     // This is separate from the requested-product comment above,
                                     // which is gated by its own entry.
                                     if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Comment")).FirstOrDefault().DomainObjectRoleVisible)
                                    {

#line default
#line hidden
                    BeginContext(11285, 296, true);
                    WriteLiteral("                                        <div class=\"col-md-7 col-lg-7 col-xs-7\">\r\n                                            <strong>\r\n                                                Comentario:\r\n                                            </strong>\r\n                                            ");
                    EndContext();
                    BeginContext(11582, 59, false);
#line 187 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                       Write(Html.DisplayFor(m => Model.Domain.BiddingOfferSupplier.Comment));

#line default
#line hidden
                    EndContext();
                    BeginContext(11641, 48, true);
                    WriteLiteral("\r\n                                        </div>");
                    EndContext();
#line 188 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                                              
                                    }

#line default
#line hidden
                    BeginContext(11692, 120, true);
                    WriteLiteral("                                    </div>\r\n                                </div>\r\n                            </div>\r\n");
                    EndContext();
#line 192 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                }

#line default
#line hidden
                // The div with id gridoffer is left empty in this markup. The two Kendo windows
                // that follow sit in a div hidden both by visibility and by display.
                BeginContext(11841, 264, true);
                WriteLiteral("            </div>\r\n\r\n            <div class=\"\">\r\n                <div id=\"gridoffer\">\r\n                </div>\r\n                <br />\r\n            </div>\r\n            <div class=\"form-group m-form__group\" style=\"visibility:hidden; display:none\">\r\n                ");
                EndContext();
                BeginContext(12107, 1824, false);
#line 204 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
           // Html.Kendo().Window() builds a modal, draggable, scrollable window named winSupplier,
           // 900 pixels wide, that starts hidden. Iframe(true) makes it host its content in an
           // iframe, and the placeholder text is its initial content.
           Write(Html.Kendo().Window()
                            .Name("winSupplier")
                            .Title("Agregar Proveedor Extra")
                            .HtmlAttributes(new { @class = "modal-responsive" })
                            .Content("Cargando Formulario")
                            .Draggable()
                            .Visible(false)
                            .Width(900)
                            .Modal(true)
                            .Scrollable(true)
                            .Iframe(true));

#line default
#line hidden
                EndContext();
                BeginContext(13932, 18, true);
                WriteLiteral("\r\n                ");
                EndContext();
                BeginContext(13952, 2865, false);
#line 214 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
           // The same window setup, named winBlock and 500 pixels wide. Its name is the handle
           // used to find it on the page.
           Write(Html.Kendo().Window()
                            .Name("winBlock")
                            .Title("Bloquear Producto")
                            .HtmlAttributes(new { @class = "modal-responsive" })
                            .Content("Cargando Formulario")
                            .Draggable()
                            .Visible(false)
                            .Width(500)
                            .Modal(true)
                            .Scrollable(true)
                            .Iframe(true));

#line default
#line hidden
                EndContext();
                BeginContext(16818, 119, true);
                // The action buttons are written into a centred group inside the form.
                WriteLiteral("\r\n            </div>\r\n            <div class=\"form-group m-form__group\">\r\n                <div class=\" align-center\">\r\n");
                EndContext();
#line 225 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                     // The contract button needs both conditions: ContractProductLock set on the
                     // product and the "addsupplierextra" entry visible. DomainObjectRoleVisible
                     // decides whether the button is rendered at all. DomainObjectRoleEnable only
                     // decides whether it is clickable.
                     if (Model.Domain.ContractProductLock)
                    {
                        if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("addsupplierextra")).FirstOrDefault().DomainObjectRoleVisible)
                        {
                                        

#line default
#line hidden
                            BeginContext(17244, 1214, false);
#line 228 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                   Write(Html.Kendo().Button()
                       .Name("addsupplierextra")
                       .Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("addsupplierextra")).FirstOrDefault().DomainObjectRoleEnable)
                       .HtmlAttributes(new { @type = "button", @class = "button-generic k-button k-primary" })
                       .Content("<span><i class='la la-repeat'></i><span>   Generar Contrato</span></span>"));

#line default
#line hidden
                            EndContext();
#line 233 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                        }

                    }

#line default
#line hidden
                BeginContext(18513, 20, true);
                WriteLiteral("                    ");
                EndContext();
#line 235 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                  
                    // Unlike the contract button, the block-product button is not gated by
                    // ContractProductLock. Only the blockproduct membership entry decides whether
                    // it is written and whether it is enabled.
                    if (Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("blockproduct")).FirstOrDefault().DomainObjectRoleVisible)
                    {
                

#line default
#line hidden
                BeginContext(18719, 742, false);
#line 238 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
               // The button is named blockproduct with type button, so clicking it does not submit
               // the enclosing form. Enable takes the entry's DomainObjectRoleEnable flag.
               Write(Html.Kendo().Button()
                   .Name("blockproduct")
                   .Enable(Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals("blockproduct")).FirstOrDefault().DomainObjectRoleEnable)
                   .HtmlAttributes(new { @type = "button", @class = "button-generic k-button k-primary" })
                   .Content("<span><i class='la la-lock'></i><span>    Bloquear Producto</span></span>"));

#line default
#line hidden
                EndContext();
#line 243 "C:\Compilado\SINAPSIS PROVEEDOR\Admin BO\WebSite\Views\ContractSystem\DetailProduct.cshtml"
                }

#line default
#line hidden
                BeginContext(19487, 74, true);
                WriteLiteral("                </div>\r\n            </div>\r\n\r\n            <br />\r\n        ");
                EndContext();
            }
            );
            // The helpers are created and added after Begin, because they attach to the context
            // that Begin just pushed. The form helper is added first, then the end-of-form helper.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // The three static attributes are added to the context's HTML attributes, so they
            // appear on the rendered form element.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            // RunAsync runs each added helper against the form. The helpers may read the child
            // content, which invokes the stored body lambda.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper has set the output content, SetOutputContentAsync renders the body
            // lambda and uses it as the content, so the form's inner markup is never lost.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the completed form element, including its start tag, attributes, content and
            // end-of-form markup, into the page output.
            Write(__tagHelperExecutionContext.Output);
            // End pops the form's context and returns the enclosing one. The form is not nested in
            // another tag helper, so no enclosing context remains.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            EndContext();
            BeginContext(19568, 20, true);
            // These closing tags end the two wrapper divs opened before the form.
            WriteLiteral("\r\n    </div>\r\n</div>");
            EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// The RazorInject properties are filled in before ExecuteAsync runs. Url supplies the
        /// script path value, and Html supplies every HiddenFor, DisplayFor, TextBoxFor and Kendo
        /// call above.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<WebSite.Models.Extender.ContractProductViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
