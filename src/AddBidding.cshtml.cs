/*
 * Renders a bidding record either as an editable form or as a read-only summary, using a
 * BiddingViewModel. ExecuteAsync writes the markup in document order. A hidden BiddingID and a
 * script reference come first, then Model.StatusBidding picks one of two branches. In both
 * branches each field, label and button is wrapped in a lookup of Model.MemberShipAddBidding.Data
 * by DomainObjectName. That entry's DomainObjectRoleVisible decides whether the block is written,
 * and its DomainObjectRoleEnable, where read, decides whether the control accepts input. Status,
 * currency, purchase-method and payment-method selectors come from view components that receive
 * the current selection's ID, and the buttons and window get ids that page script can look up.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Diagnostics;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using Microsoft.AspNetCore.Mvc.Localization;
    using Indigo.Sinapsis.UI.WebAdmin.Extensions;
    using Indigo.Sinapsis.Core.Domain;
    using Indigo.Sinapsis.Core.Domain.Membership;
    using WebSite.Helpers;
    using WebSite.Helpers.ActionFilter;
    using WebSite.Helpers.Extentions;
    using WebSite.Helpers.Sinapsis;
    using WebSite.Models;
    using WebSite.Models.Mapping;
    using WebSite.Models.Extender;
    using WebSite.Services;
    using WebSite.Services.Email;
    using WebSite.Services.MD_FILE;
    using WebSite.Services.PAYZEN;
    using WebSite.Services.PAYPAL;
    using Indigo.Sinapsis.Core.Domain.Bidding;
    using Indigo.Sinapsis.UICB.Domain;
    using Indigo.Sinapsis.Core.Extentions.Enumeration;
    using Kendo.Mvc.UI;
    using Indigo.Sinapsis.Core.Domain.IFF;

    public partial class _Views_BiddingSystem_AddBidding_cshtml : Microsoft.AspNetCore.Mvc.Razor.RazorPage<WebSite.Models.Extender.BiddingViewModel>
    {
        /// <summary>
        /// Writes the page in one pass and returns no value: the HTML is the Write and WriteLiteral
        /// calls concatenated in the order they run, so moving or removing a call moves or removes
        /// that markup. Model, Html, Url, Component and ViewData come from the page base class and
        /// are read as each block is reached. Permission flags are not cached: Data is searched
        /// again for every flag read, so visibility and enablement of one control cost two
        /// searches.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // BeginContext and EndContext bracket each write with a position, a length and a flag
            // that is true for literal text. They mark spans for page instrumentation and add
            // nothing to the HTML, so each BeginContext needs its matching EndContext around the
            // write it describes.
            BeginContext(385, 6, true);
            WriteLiteral("\r\n    ");
            EndContext();
            BeginContext(392, 39, false);
            // The hidden BiddingID is written before the StatusBidding branch, so both the
            // editable form and the read-only view carry it. HiddenFor names the input after the
            // expression, giving the name Domain.BiddingID and the id Domain_BiddingID.
            Write(Html.HiddenFor(model => model.Domain.BiddingID));
            EndContext();
            BeginContext(431, 15, true);
            // This literal opens a script element whose src attribute is assembled by the three
            // calls that follow. The closing "></script>" comes in the next literal, so these
            // pieces must stay in this order.
            WriteLiteral("\r\n\r\n    <script");
            EndContext();
            // The arguments give the attribute name, the prefix text ' src="', its position, the
            // closing quote, its position and a count of one value part. EndWriteAttribute then
            // writes the closing quote.
            BeginWriteAttribute("src", " src=\"", 446, "\"", 523, 1);
            // The URL comes from Url.VersionedContent applied to the app-relative path. This
            // script element precedes the form markup, so code in it that runs at once cannot find
            // the controls written below and has to wait until the document has loaded.
            WriteAttributeValue("", 452, Url.VersionedContent("~/js/Views/BiddingSystem/Bidding_AddBidding.js"), 452, 71, false);
            EndWriteAttribute();
            BeginContext(524, 14, true);
            WriteLiteral("></script>\r\n\r\n");
            EndContext();
            // StatusBidding selects the whole layout. When it is true, the page shows editable
            // inputs, selector components and the Save, Export and Finish buttons. When it is
            // false, the page shows text summaries, read-only-styled switches, the contract window
            // and the contract button. The two branches look up different permission entries for
            // the fields, for example BiddingCode in the editable branch against labelBiddingCode
            // in the read-only one.
            if (Model.StatusBidding)
            {
                BeginContext(576, 155, true);
                // Opens the body wrapper, the first row and its left column. The matching closing
                // tags are written by later literals whether or not the field block inside is
                // rendered, so the grid stays balanced when a field is hidden.
                WriteLiteral("        <div class=\"m-portlet__body\">\r\n\r\n            <div class=\"form-group m-form__group row\">\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                // The first entry in MemberShipAddBidding.Data whose DomainObjectName equals
                // "BiddingCode" supplies the flags, and later entries with the same name are
                // ignored. Data is expected to hold an entry for this name, because the flag is
                // read directly off the FirstOrDefault result. When DomainObjectRoleVisible is
                // false, the label and the input are both left out, so the form posts no code
                // field from this block.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingCode")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(920, 24, true);
                    WriteLiteral("                        ");
                    EndContext();
                    BeginContext(944, 162, false);
                    // Opens a tag-helper scope for a label element with start and end tags. The
                    // string is a per-label key, and the empty async body means the label has no
                    // child content of its own. The scope stays open until the matching End call
                    // below.
                    __tagHelperExecutionContext = __tagHelperScopeManager.Begin("label", TagMode.StartTagAndEndTag, "51d0a34b75554332bce64e8f99a7abcb", async () =>
                    {
                    });
                    // One LabelTagHelper field is reused for every label on the page. A fresh
                    // instance is created and attached to the current context each time, so no
                    // state carries over from the previous label.
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper>();
                    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper);
                    // The For expression Domain.BiddingCode drives the output. LabelTagHelper
                    // writes for="Domain_BiddingCode", turning dots into underscores. With no
                    // child content, it uses the property's display name from metadata as the
                    // label text, falling back to the property name.
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, model => model.Domain.BiddingCode);
                    // Records asp-for on the context with double quotes, so the helper pipeline
                    // sees the same attribute a markup author would have written.
                    __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For, HtmlAttributeValueStyle.DoubleQuotes);
                    // Adds the shared static attribute held in __tagHelperAttribute_0. Every label
                    // written through LabelTagHelper on this page gets it except the status label.
                    __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
                    // Runs the attached helpers against the context, which fills
                    // __tagHelperExecutionContext.Output.
                    await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                    // If no helper set the content, SetOutputContentAsync renders the body
                    // delegate instead, which is empty here. When LabelTagHelper has set the
                    // display name as content, this check is false and the step is skipped.
                    if (!__tagHelperExecutionContext.Output.IsContentModified)
                    {
                        await __tagHelperExecutionContext.SetOutputContentAsync();
                    }
                    // Writes the finished label element to the page. This must happen before End,
                    // which switches the shared context field back to the enclosing scope.
                    Write(__tagHelperExecutionContext.Output);
                    // End closes this label's scope and returns the enclosing context, which the
                    // shared field then holds again. Each Begin needs exactly one End so the scope
                    // stack stays paired.
                    __tagHelperExecutionContext = __tagHelperScopeManager.End();
                    EndContext();
                    BeginContext(1106, 2, true);
                    WriteLiteral("\r\n");
                    EndContext();
                    // With auto_code true the user does not type the code. The value in
                    // BiddingCodeAut is shown as text and posted through a hidden field. In that
                    // case no text box, required rule or permission-based enablement applies to
                    // the code.
                    if (Model.auto_code)
                    {
                        BeginContext(1213, 41, false);
                        // Posts under the top-level name BiddingCodeAut, not Domain.BiddingCode,
                        // so on a post the automatic code arrives under a different key from a
                        // typed one.
                        Write(Html.HiddenFor(model => model.BiddingCodeAut));
                        EndContext();
                        BeginContext(1285, 42, false);
                        // DisplayFor writes the value through its display template. It is text
                        // only and is not posted; the hidden field above carries the value.
                        Write(Html.DisplayFor(model => model.BiddingCodeAut));
                        EndContext();
                    }
                    else
                    {
                        BeginContext(1413, 235, true);
                        // Opens the Kendo-styled text box wrapper with a leading tag icon. The
                        // span and div are closed by the literal after the text box.
                        WriteLiteral("                            <div>\r\n\r\n                                <span class=\"k-textbox k-space-left\" style=\"width:100%;\">\r\n                                    <i class=\"k-icon la la-tags\"></i>\r\n                                    ");
                        EndContext();
                        BeginContext(1650, 504, false);
                        // TextBoxFor binds Domain.BiddingCode, so the input is named
                        // Domain.BiddingCode and starts with the model value. A second search of
                        // the same entry reads DomainObjectRoleEnable, so a role can see the code
                        // without being able to edit it. The required and validationmessage
                        // attributes feed the Kendo validator, and maxlength stops the browser
                        // after 80 characters. No k-invalid-msg span follows, unlike the name
                        // field.
                        Write(Html.Kendo().TextBoxFor(model => model.Domain.BiddingCode).Enable(Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingCode")).FirstOrDefault().DomainObjectRoleEnable).HtmlAttributes(new
                        {
                            placeholder = "Código de oferta",
                            required = "required",
                            validationmessage = "Dato ingresado no válido",
                            style = "width: 100%",
                            maxlength = "80"
                        }));
                        EndContext();
                        BeginContext(2155, 77, true);
                        WriteLiteral("\r\n                                </span>\r\n                            </div>");
                        EndContext();
                    }
                }
                BeginContext(2258, 82, true);
                // Closes the left column and opens the right column of the first row.
                WriteLiteral("                </div>\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                // Applies the same visibility gate to the name field against the "BiddingName"
                // entry. When the field is hidden, the label, the box and the message span are all
                // omitted together.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingName")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(2529, 24, true);
                    WriteLiteral("                        ");
                    EndContext();
                    BeginContext(2553, 162, false);
                    __tagHelperExecutionContext = __tagHelperScopeManager.Begin("label", TagMode.StartTagAndEndTag, "5024180afb0e43ab86bc52ca97c0966e", async () =>
                    {
                    });
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper>();
                    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper);
                    // The label targets Domain.BiddingName, so its for attribute is
                    // Domain_BiddingName, the id TextBoxFor gives the box below.
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, model => model.Domain.BiddingName);
                    __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For, HtmlAttributeValueStyle.DoubleQuotes);
                    __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
                    await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                    if (!__tagHelperExecutionContext.Output.IsContentModified)
                    {
                        await __tagHelperExecutionContext.SetOutputContentAsync();
                    }
                    Write(__tagHelperExecutionContext.Output);
                    __tagHelperExecutionContext = __tagHelperScopeManager.End();
                    EndContext();
                    BeginContext(2715, 115, true);
                    WriteLiteral("\r\n                        <span class=\"k-textbox k-space-left\" style=\"width:100%;\">\r\n\r\n                            ");
                    EndContext();
                    BeginContext(2832, 486, false);
                    // Binds Domain.BiddingName with the same 80-character limit and required rule
                    // as the code. Enablement comes from the BiddingName entry's
                    // DomainObjectRoleEnable, read by a second search of Data.
                    Write(Html.Kendo().TextBoxFor(model => model.Domain.BiddingName).Enable(Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingName")).FirstOrDefault().DomainObjectRoleEnable).HtmlAttributes(new
                    {
                        placeholder = "Nombre de oferta",
                        required = "required",
                        validationmessage = "Dato ingresado no válido",
                        style = "width: 100%",
                        maxlength = "80"
                    }));
                    EndContext();
                    BeginContext(3319, 166, true);
                    // Ends the wrapper with a warning icon and adds a k-invalid-msg span, which is
                    // where the Kendo validator shows the message for this field.
                    WriteLiteral("\r\n                            <i class=\"k-icon la la-exclamation\"></i>\r\n                        </span>\r\n                        <span class=\"k-invalid-msg\"></span>\r\n");
                    EndContext();
                }
                BeginContext(3508, 160, true);
                // Closes the first row and opens the second, which holds the start and end dates.
                WriteLiteral("                </div>\r\n            </div>\r\n\r\n            <div class=\"form-group m-form__group row\">\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                // Gate for the start date against the "BiddingStartDate" entry. The label, the
                // picker and its message span are written only together.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingStartDate")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(3862, 24, true);
                    WriteLiteral("                        ");
                    EndContext();
                    BeginContext(3886, 174, false);
                    __tagHelperExecutionContext = __tagHelperScopeManager.Begin("label", TagMode.StartTagAndEndTag, "60d0e1e2cda649449012125b6d91b0f4", async () =>
                    {
                    });
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper>();
                    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper);
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, model => model.Domain.BiddingStartDate);
                    __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For, HtmlAttributeValueStyle.DoubleQuotes);
                    __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
                    await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                    if (!__tagHelperExecutionContext.Output.IsContentModified)
                    {
                        await __tagHelperExecutionContext.SetOutputContentAsync();
                    }
                    Write(__tagHelperExecutionContext.Output);
                    __tagHelperExecutionContext = __tagHelperScopeManager.End();
                    EndContext();
                    BeginContext(4060, 2, true);
                    WriteLiteral("\r\n");
                    EndContext();
                    // In the picker's attributes below, required and validationmessage give it the
                    // same Kendo validation rule as the text boxes. The underscore in
                    // textarea_text follows the usual attribute-name convention and reaches the
                    // page as a hyphen.
                    BeginContext(4090, 550, false);
                    // The picker is not bound with a For expression. Value seeds it from
                    // Model.Domain.BiddingStartDate, and Name gives it the id and field name
                    // startdate, so a post carries the value under startdate, not
                    // Domain.BiddingStartDate. Changes call the client function startchange, which
                    // must be available to the page's scripts when the widget starts. The format
                    // uses a 12-hour clock with an AM/PM marker, so 14:05:00 shows as 02:05:00 PM.
                    Write(Html.Kendo().DateTimePicker().Value(Model.Domain.BiddingStartDate).Enable(Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingStartDate")).FirstOrDefault().DomainObjectRoleEnable).Events(e => e.Change("startchange")).Name("startdate").Format("dd/MM/yyyy hh:mm:ss tt").HtmlAttributes(new
                    {
                        @class = "text-camp",
                        textarea_text = "startdate",
                        placeholder = "Fecha Inicial ",
                        required = "required",
                        validationmessage = "Dato ingresado no válido",
                        style = "width: 100%",
                    }));
                    EndContext();
                    BeginContext(4645, 61, true);
                    // Message span for the start date. The end-date block below writes no such
                    // span.
                    WriteLiteral("                        <span class=\"k-invalid-msg\"></span>\r\n");
                    EndContext();
                }
                BeginContext(4729, 84, true);
                // Closes the start-date column and opens the end-date column of the same row.
                WriteLiteral("                </div>\r\n\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                // Gate for the end date against the "BiddingEndDate" entry.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingEndDate")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(5005, 24, true);
                    WriteLiteral("                        ");
                    EndContext();
                    BeginContext(5029, 168, false);
                    __tagHelperExecutionContext = __tagHelperScopeManager.Begin("label", TagMode.StartTagAndEndTag, "ad58c03720c645dd86c733c1deb03ba3", async () =>
                    {
                    });
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper>();
                    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper);
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, model => model.Domain.BiddingEndDate);
                    __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For, HtmlAttributeValueStyle.DoubleQuotes);
                    __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
                    await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                    if (!__tagHelperExecutionContext.Output.IsContentModified)
                    {
                        await __tagHelperExecutionContext.SetOutputContentAsync();
                    }
                    Write(__tagHelperExecutionContext.Output);
                    __tagHelperExecutionContext = __tagHelperScopeManager.End();
                    EndContext();
                    BeginContext(5197, 2, true);
                    WriteLiteral("\r\n");
                    EndContext();
                    BeginContext(5227, 503, false);
                    // Built like the start picker, with the same 12-hour format and validation
                    // attributes, but named enddate and with no change handler registered here.
                    // Value seeds it from Model.Domain.BiddingEndDate, and a post carries it under
                    // enddate.
                    Write(Html.Kendo().DateTimePicker().Value(Model.Domain.BiddingEndDate).Name("enddate").Enable(Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingEndDate")).FirstOrDefault().DomainObjectRoleEnable).Format("dd/MM/yyyy hh:mm:ss tt").HtmlAttributes(new
                    {
                        @class = "text-camp",
                        textarea_text = "enddate",
                        placeholder = "Fecha Final ",
                        required = "required",
                        validationmessage = "Dato ingresado no válido",
                        style = "width: 100%",
                    }));
                    EndContext();
                }
                BeginContext(5756, 160, true);
                // Closes the date row and opens the row for status and currency.
                WriteLiteral("                </div>\r\n            </div>\r\n            <div class=\"form-group m-form__group row\">\r\n\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                // Status gate against the "UICBBiddingStatusOffer" entry. The same entry's enable
                // flag is later passed into the component.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBBiddingStatusOffer")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(6116, 24, true);
                    WriteLiteral("                        ");
                    EndContext();
                    BeginContext(6140, 145, false);
                    __tagHelperExecutionContext = __tagHelperScopeManager.Begin("label", TagMode.StartTagAndEndTag, "bc4c741fb4fc429889baaafec1583fa9", async () =>
                    {
                    });
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper>();
                    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper);
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, model => model.Domain.BiddingStatus);
                    __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For, HtmlAttributeValueStyle.DoubleQuotes);
                    await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                    if (!__tagHelperExecutionContext.Output.IsContentModified)
                    {
                        await __tagHelperExecutionContext.SetOutputContentAsync();
                    }
                    Write(__tagHelperExecutionContext.Output);
                    __tagHelperExecutionContext = __tagHelperScopeManager.End();
                    EndContext();
                    BeginContext(6285, 2, true);
                    WriteLiteral("\r\n");
                    EndContext();
                    BeginContext(6314, 430, false);
                    // Component.InvokeAsync matches the anonymous object's property names to the
                    // component's InvokeAsync parameters, so a renamed property no longer reaches
                    // its parameter. The enable flag travels under the name BiddingStatus, and the
                    // options come from Model.lstbiddingstatus. selectedValue is the literal text
                    // "BiddingStatusID", and a bid with no status sends Guid.Empty as the selected
                    // ID.
                    Write(await Component.InvokeAsync("UICBBiddingStatusOffer", new { BiddingStatus = Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBBiddingStatusOffer")).FirstOrDefault().DomainObjectRoleEnable, lstbiddingstatus = Model.lstbiddingstatus, selectedValue = "BiddingStatusID", BiddingStatusID = Model.Domain.BiddingStatus == null ? Guid.Empty : Model.Domain.BiddingStatus.BiddingStatusID }));
                    EndContext();
                }
                BeginContext(6769, 82, true);
                // Closes the status column and opens the currency column.
                WriteLiteral("                </div>\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                // Currency gate against the "UICBCurrency" entry.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBCurrency")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(7041, 24, true);
                    WriteLiteral("                        ");
                    EndContext();
                    BeginContext(7065, 156, false);
                    __tagHelperExecutionContext = __tagHelperScopeManager.Begin("label", TagMode.StartTagAndEndTag, "01a5bdc3d92a48d6983049ad51d0885f", async () =>
                    {
                    });
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper>();
                    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper);
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, model => model.Domain.Currency);
                    __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For, HtmlAttributeValueStyle.DoubleQuotes);
                    __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
                    await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                    if (!__tagHelperExecutionContext.Output.IsContentModified)
                    {
                        await __tagHelperExecutionContext.SetOutputContentAsync();
                    }
                    Write(__tagHelperExecutionContext.Output);
                    __tagHelperExecutionContext = __tagHelperScopeManager.End();
                    EndContext();
                    BeginContext(7221, 2, true);
                    WriteLiteral("\r\n");
                    EndContext();
                    BeginContext(7250, 347, false);
                    // The currency component gets the enable flag as CurrencyEnable and the
                    // literal "CurrencyID" as selectedValue. It also gets the current currency's
                    // ID, or Guid.Empty when Domain.Currency is null. Unlike the status component,
                    // no option list is passed from the model.
                    Write(await Component.InvokeAsync("UICBCurrency", new { CurrencyEnable = Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBCurrency")).FirstOrDefault().DomainObjectRoleEnable, selectedValue = "CurrencyID", CurrencyID = Model.Domain.Currency == null ? Guid.Empty : Model.Domain.Currency.CurrencyID }));
                    EndContext();
                }
                BeginContext(7622, 158, true);
                // Closes the status and currency row and opens the purchase-method and
                // payment-method row.
                WriteLiteral("                </div>\r\n            </div>\r\n            <div class=\"form-group m-form__group row\">\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                // Purchase-method gate against the "UICBPurchaseMethod" entry; the same entry's
                // enable flag goes into the component.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBPurchaseMethod")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(7976, 24, true);
                    WriteLiteral("                        ");
                    EndContext();
                    BeginContext(8000, 168, false);
                    __tagHelperExecutionContext = __tagHelperScopeManager.Begin("label", TagMode.StartTagAndEndTag, "cb40526634024d838fe79744ceecf328", async () =>
                    {
                    });
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper>();
                    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper);
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, model => model.Domain.PurchaseMethod);
                    __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For, HtmlAttributeValueStyle.DoubleQuotes);
                    __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
                    await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                    if (!__tagHelperExecutionContext.Output.IsContentModified)
                    {
                        await __tagHelperExecutionContext.SetOutputContentAsync();
                    }
                    Write(__tagHelperExecutionContext.Output);
                    __tagHelperExecutionContext = __tagHelperScopeManager.End();
                    EndContext();
                    BeginContext(8168, 2, true);
                    WriteLiteral("\r\n");
                    EndContext();
                    BeginContext(8197, 383, false);
                    // The purchase-method component receives the purchase-method permission and
                    // PurchaseMethodID, with Guid.Empty when none is set.
                    Write(await Component.InvokeAsync("UICBPurchaseMethod", new { PurchaseMethodEnable = Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBPurchaseMethod")).FirstOrDefault().DomainObjectRoleEnable, selectedValue = "PurchaseMethodID", PurchaseMethodID = Model.Domain.PurchaseMethod == null ? Guid.Empty : Model.Domain.PurchaseMethod.PurchaseMethodID }));
                    EndContext();
                }
                BeginContext(8605, 84, true);
                // Closes the purchase-method column and opens the payment-method column.
                WriteLiteral("                </div>\r\n\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                // Payment-method gate against the "UICBPaymentMethod" entry.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBPaymentMethod")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(8884, 24, true);
                    WriteLiteral("                        ");
                    EndContext();
                    BeginContext(8908, 166, false);
                    __tagHelperExecutionContext = __tagHelperScopeManager.Begin("label", TagMode.StartTagAndEndTag, "3771137231214ddd9ebf50b62ae484de", async () =>
                    {
                    });
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper>();
                    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper);
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, model => model.Domain.PaymentMethod);
                    __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For, HtmlAttributeValueStyle.DoubleQuotes);
                    __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
                    await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                    if (!__tagHelperExecutionContext.Output.IsContentModified)
                    {
                        await __tagHelperExecutionContext.SetOutputContentAsync();
                    }
                    Write(__tagHelperExecutionContext.Output);
                    __tagHelperExecutionContext = __tagHelperScopeManager.End();
                    EndContext();
                    BeginContext(9074, 2, true);
                    WriteLiteral("\r\n");
                    EndContext();
                    BeginContext(9103, 377, false);
                    // The payment-method component receives the payment-method permission and
                    // PaymentMethodID, with Guid.Empty when none is set.
                    Write(await Component.InvokeAsync("UICBPaymentMethod", new { PaymentMethodEnable = Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("UICBPaymentMethod")).FirstOrDefault().DomainObjectRoleEnable, selectedValue = "PaymentMethodID", PaymentMethodID = Model.Domain.PaymentMethod == null ? Guid.Empty : Model.Domain.PaymentMethod.PaymentMethodID }));
                    EndContext();
                }
                BeginContext(9505, 142, true);
                // Closes the payment row and opens a row of two narrow columns for the two
                // switches.
                WriteLiteral("                </div>\r\n            </div>\r\n            <div class=\"form-group m-form__group row\">\r\n\r\n                <div class=\"col-md-3\">\r\n");
                EndContext();
                // The entry name here, Domain_BiddingIsPrivate, is also the checkbox's field name.
                // The other entries use the property name or the component name instead.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Domain_BiddingIsPrivate")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(9848, 24, true);
                    WriteLiteral("                        ");
                    EndContext();
                    BeginContext(9872, 172, false);
                    __tagHelperExecutionContext = __tagHelperScopeManager.Begin("label", TagMode.StartTagAndEndTag, "6d66607bf57a44068932f5bf6d67c348", async () =>
                    {
                    });
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper>();
                    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper);
                    // The label targets Domain.BiddingIsPrivate, giving
                    // for="Domain_BiddingIsPrivate". Html.CheckBox gives the input below that same
                    // id, so clicking the label text toggles the switch.
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, model => model.Domain.BiddingIsPrivate);
                    __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For, HtmlAttributeValueStyle.DoubleQuotes);
                    __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
                    await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                    if (!__tagHelperExecutionContext.Output.IsContentModified)
                    {
                        await __tagHelperExecutionContext.SetOutputContentAsync();
                    }
                    Write(__tagHelperExecutionContext.Output);
                    __tagHelperExecutionContext = __tagHelperScopeManager.End();
                    EndContext();
                    BeginContext(10044, 226, true);
                    WriteLiteral("\r\n                        <div>\r\n                            <span class=\"m-switch m-switch--outline m-switch--icon m-switch--accent m-switch--lg\">\r\n                                <label>\r\n                                    ");
                    EndContext();
                    BeginContext(10271, 71, false);
                    // Html.CheckBox writes a checkbox with value true plus a hidden input with
                    // value false under the same name. An unchecked box therefore posts false, and
                    // a checked one posts true,false. The checked state comes from
                    // Model.Domain.BiddingIsPrivate. Only visibility is checked for this control;
                    // no enable flag is read.
                    Write(Html.CheckBox("Domain_BiddingIsPrivate", Model.Domain.BiddingIsPrivate));
                    EndContext();
                    BeginContext(10342, 164, true);
                    WriteLiteral("\r\n                                    <span></span>\r\n                                </label>\r\n                            </span>\r\n                        </div>\r\n");
                    EndContext();
                }
                BeginContext(10529, 66, true);
                WriteLiteral("                </div>\r\n\r\n                <div class=\"col-md-3\">\r\n");
                EndContext();
                // Same pattern for the end-price switch, gated by the "Domain_BiddingHasEndPrice"
                // entry.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("Domain_BiddingHasEndPrice")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(10798, 24, true);
                    WriteLiteral("                        ");
                    EndContext();
                    BeginContext(10822, 176, false);
                    __tagHelperExecutionContext = __tagHelperScopeManager.Begin("label", TagMode.StartTagAndEndTag, "c52080135e9a45bc99fffb466c6fff4c", async () =>
                    {
                    });
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper>();
                    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper);
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, model => model.Domain.BiddingHasEndPrice);
                    __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For, HtmlAttributeValueStyle.DoubleQuotes);
                    __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
                    await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                    if (!__tagHelperExecutionContext.Output.IsContentModified)
                    {
                        await __tagHelperExecutionContext.SetOutputContentAsync();
                    }
                    Write(__tagHelperExecutionContext.Output);
                    __tagHelperExecutionContext = __tagHelperScopeManager.End();
                    EndContext();
                    BeginContext(10998, 226, true);
                    WriteLiteral("\r\n                        <div>\r\n                            <span class=\"m-switch m-switch--outline m-switch--icon m-switch--accent m-switch--lg\">\r\n                                <label>\r\n                                    ");
                    EndContext();
                    BeginContext(11225, 75, false);
                    // Same pairing of a checkbox and a hidden false input, named
                    // Domain_BiddingHasEndPrice and seeded from Model.Domain.BiddingHasEndPrice.
                    // No enable flag applies.
                    Write(Html.CheckBox("Domain_BiddingHasEndPrice", Model.Domain.BiddingHasEndPrice));
                    EndContext();
                    BeginContext(11300, 164, true);
                    WriteLiteral("\r\n                                    <span></span>\r\n                                </label>\r\n                            </span>\r\n                        </div>\r\n");
                    EndContext();
                }
                BeginContext(11487, 165, true);
                // Closes the switch row and opens a wide row for the comment.
                WriteLiteral("                </div>\r\n            </div>\r\n\r\n            <div class=\"form-group m-form__group row\">\r\n\r\n                <div class=\"col-md-11 col-lg-11 col-xs-11\">\r\n");
                EndContext();
                // Comment gate against the "BiddingComment" entry.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingComment")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(11844, 24, true);
                    WriteLiteral("                        ");
                    EndContext();
                    BeginContext(11868, 168, false);
                    __tagHelperExecutionContext = __tagHelperScopeManager.Begin("label", TagMode.StartTagAndEndTag, "57ec45f294044b94917ab6e5ff4bfc9c", async () =>
                    {
                    });
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper = CreateTagHelper<Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper>();
                    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper);
                    __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, model => model.Domain.BiddingComment);
                    __tagHelperExecutionContext.AddTagHelperAttribute("asp-for", __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper.For, HtmlAttributeValueStyle.DoubleQuotes);
                    __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
                    await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                    if (!__tagHelperExecutionContext.Output.IsContentModified)
                    {
                        await __tagHelperExecutionContext.SetOutputContentAsync();
                    }
                    Write(__tagHelperExecutionContext.Output);
                    __tagHelperExecutionContext = __tagHelperScopeManager.End();
                    EndContext();
                    BeginContext(12036, 2, true);
                    WriteLiteral("\r\n");
                    EndContext();
                    BeginContext(12040, 111, true);
                    WriteLiteral("                        <span class=\"k-textbox k-space-left\" style=\"width:100%;\">\r\n                            ");
                    EndContext();
                    BeginContext(12153, 463, false);
                    // Binds Domain.BiddingComment with the 80-character limit but without
                    // required, so an empty comment passes the Kendo validator. Enablement comes
                    // from the same BiddingComment entry.
                    Write(Html.Kendo().TextBoxFor(model => model.Domain.BiddingComment).Enable(Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("BiddingComment")).FirstOrDefault().DomainObjectRoleEnable).HtmlAttributes(new
                    {
                        placeholder = "Comentario",
                        validationmessage = "Dato ingresado no válido",
                        style = "width: 100%",
                        maxlength = "80"
                    }));
                    EndContext();
                    BeginContext(12617, 101, true);
                    WriteLiteral("\r\n                            <i class=\"k-icon la la-comment\"></i>\r\n                        </span>\r\n");
                    EndContext();
                    BeginContext(12720, 61, true);
                    // Message span for the comment field, written after the text box wrapper
                    // closes.
                    WriteLiteral("                        <span class=\"k-invalid-msg\"></span>\r\n");
                    EndContext();
                }
                BeginContext(12804, 209, true);
                // Closes the body and opens the footer, whose left column holds the action
                // buttons.
                WriteLiteral("                </div>\r\n            </div>\r\n        </div>\r\n        <div class=\"m-portlet__foot\">\r\n            <div class=\"row align-items-center\">\r\n\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                // Save gate against the "btnAddBidding" entry. The read-only branch reads this
                // same entry, but only for visibility.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnAddBidding")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(13230, 571, false);
                    // Name sets the button's id to btnAddBidding, which is how page script can
                    // find it. type="button" means a click does not submit an enclosing form on
                    // its own. The same entry's enable flag decides whether it can be clicked, and
                    // Content is written as HTML for the icon and the Guardar text.
                    Write(Html.Kendo().Button().Name("btnAddBidding").Enable(Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnAddBidding")).FirstOrDefault().DomainObjectRoleEnable).HtmlAttributes(new { type = "button", @class = "button-generic k-primary" }).Content("<span><i class='fa fa-floppy-o '></i><span>   Guardar</span></span>"));
                    EndContext();
                }
                BeginContext(13827, 2, true);
                WriteLiteral("\r\n");
                EndContext();
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ExportBiddingtoExcel")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(14053, 594, false);
                    // Export uses the same button shape with the id ExportBiddingtoExcel. Both its
                    // visibility and its enablement come from the entry of that name.
                    Write(Html.Kendo().Button().Name("ExportBiddingtoExcel").Enable(Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ExportBiddingtoExcel")).FirstOrDefault().DomainObjectRoleEnable).HtmlAttributes(new { type = "button", @class = "button-generic k-primary" }).Content("<span><i class='la la-file-excel-o'></i><span>  Exportar Excel</span></span>"));
                    EndContext();
                }
                BeginContext(14673, 2, true);
                WriteLiteral("\r\n");
                EndContext();
                // In this branch the Finish button depends on HasContracts alone. No permission
                // entry is read, and the button is enabled whenever it is shown.
                if (Model.HasContracts)
                {
                    BeginContext(14770, 375, false);
                    // The id btnfinishbidding is the same one the read-only branch uses for its
                    // Finish button.
                    Write(Html.Kendo().Button().Name("btnfinishbidding").HtmlAttributes(new { type = "button", @class = "button-generic k-primary" }).Content("<span><i class='la la-check-circle'></i><span>   Finalizar</span></span>"));
                    EndContext();
                }
                BeginContext(15171, 60, true);
                // Closes the column, the row and the footer; this is the last output of the
                // editable branch.
                WriteLiteral("                </div>\r\n            </div>\r\n        </div>\r\n");
                EndContext();
            }
            else
            {
                // The read-only branch reads a separate set of permission entries, prefixed with
                // "label", for the fields. The buttons reuse btnAddBidding and
                // ExportBiddingtoExcel and add btncontract and btnfinishbidding. Only visibility
                // is read for the fields here, because none of them can be edited.
                BeginContext(15257, 155, true);
                WriteLiteral("        <div class=\"m-portlet__body\">\r\n\r\n            <div class=\"form-group m-form__group row\">\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                // Code summary gate against "labelBiddingCode".
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("labelBiddingCode")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(15606, 51, true);
                    WriteLiteral("                        <strong>Código: </strong>\r\n");
                    EndContext();
                    BeginContext(15682, 42, false);
                    // Shows Domain.BiddingCode, not BiddingCodeAut, so only the value held in the
                    // domain object appears here, whatever BiddingCodeAut contains.
                    Write(Html.DisplayFor(model => model.Domain.BiddingCode));
                    EndContext();
                }
                BeginContext(15749, 82, true);
                WriteLiteral("                </div>\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                // Name summary gate against "labelBiddingName".
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("labelBiddingName")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(16025, 51, true);
                    WriteLiteral("                        <strong>Nombre: </strong>\r\n");
                    EndContext();
                    BeginContext(16101, 42, false);
                    Write(Html.DisplayFor(model => model.Domain.BiddingName));
                    EndContext();
                }
                BeginContext(16168, 160, true);
                WriteLiteral("                </div>\r\n            </div>\r\n\r\n            <div class=\"form-group m-form__group row\">\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("labelBiddingStartDate")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(16527, 60, true);
                    WriteLiteral("                        <strong>Fecha de Inicio: </strong>\r\n");
                    EndContext();
                    BeginContext(16612, 47, false);
                    // DisplayFor uses the display template for the start date's type, not the
                    // dd/MM/yyyy hh:mm:ss tt format of the editable picker. The two branches can
                    // therefore show the same date differently.
                    Write(Html.DisplayFor(model => model.Domain.BiddingStartDate));
                    EndContext();
                }
                BeginContext(16684, 84, true);
                WriteLiteral("                </div>\r\n\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("labelBiddingEndDate")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(16965, 56, true);
                    WriteLiteral("                        <strong>Fecha Final: </strong>\r\n");
                    EndContext();
                    BeginContext(17046, 45, false);
                    // The end date goes through the same display path as the start date above.
                    Write(Html.DisplayFor(model => model.Domain.BiddingEndDate));
                    EndContext();
                }
                BeginContext(17116, 162, true);
                WriteLiteral("                </div>\r\n            </div>\r\n\r\n            <div class=\"form-group m-form__group row\">\r\n\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("labelCurrency")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(17469, 51, true);
                    WriteLiteral("                        <strong>Moneda: </strong>\r\n");
                    EndContext();
                    BeginContext(17545, 52, false);
                    // Currency is passed as a whole object, so the text shown depends on the
                    // display template for its type.
                    Write(Html.DisplayFor(model => model.Domain.Currency));
                    EndContext();
                }
                BeginContext(17622, 84, true);
                WriteLiteral("                </div>\r\n\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("labelBiddingStatusOffer")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(17907, 51, true);
                    WriteLiteral("                        <strong>Estado: </strong>\r\n");
                    EndContext();
                    BeginContext(17983, 62, false);
                    // The status is also displayed as an object through its display template; this
                    // gate reads "labelBiddingStatusOffer".
                    Write(Html.DisplayFor(model => model.Domain.BiddingStatus));
                    EndContext();
                }
                BeginContext(18070, 162, true);
                WriteLiteral("                </div>\r\n            </div>\r\n\r\n            <div class=\"form-group m-form__group row\">\r\n\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("labelPurchaseMethod")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(18429, 64, true);
                    WriteLiteral("                        <strong>Modalidad de Compra: </strong>\r\n");
                    EndContext();
                    BeginContext(18518, 64, false);
                    // Purchase method, gated by "labelPurchaseMethod", is displayed as an object
                    // the same way.
                    Write(Html.DisplayFor(model => model.Domain.PurchaseMethod));
                    EndContext();
                }
                BeginContext(18607, 84, true);
                WriteLiteral("                </div>\r\n\r\n                <div class=\"col-md-6 col-lg-6 col-xs-6\">\r\n");
                EndContext();
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("labelPaymentMethod")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(18887, 59, true);
                    WriteLiteral("                        <strong>Método de Pago: </strong>\r\n");
                    EndContext();
                    BeginContext(18971, 62, false);
                    Write(Html.DisplayFor(model => model.Domain.PaymentMethod));
                    EndContext();
                }
                BeginContext(19058, 144, true);
                // Opens the summary's switch row.
                WriteLiteral("                </div>\r\n            </div>\r\n\r\n            <div class=\"form-group m-form__group row\">\r\n\r\n                <div class=\"col-md-3\">\r\n");
                EndContext();
                // Read-only private-flag gate against "labelDomain_BiddingIsPrivate". The label
                // text here is written literally rather than taken from metadata.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("labelDomain_BiddingIsPrivate")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(19408, 356, true);
                    WriteLiteral("                        <label class=\"m--font-boldest\">\r\n                            Es privada:\r\n                        </label>\r\n                        <div>\r\n                            <span class=\"m-switch m-switch--outline m-switch--icon m-switch--accent m-switch--lg\">\r\n                                <label>\r\n                                    ");
                    EndContext();
                    BeginContext(19765, 103, false);
                    // The checkbox reuses the editable branch's name and also writes the hidden
                    // false input. "disabled" is passed as a CSS class, not as the HTML disabled
                    // attribute.
                    Write(Html.CheckBox("Domain_BiddingIsPrivate", Model.Domain.BiddingIsPrivate, new { @class = "disabled" }));
                    EndContext();
                    BeginContext(19868, 164, true);
                    WriteLiteral("\r\n                                    <span></span>\r\n                                </label>\r\n                            </span>\r\n                        </div>\r\n");
                    EndContext();
                }
                BeginContext(20057, 66, true);
                WriteLiteral("                </div>\r\n\r\n                <div class=\"col-md-3\">\r\n");
                EndContext();
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("labelDomain_BiddingHasEndPrice")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(20331, 358, true);
                    WriteLiteral("                        <label class=\"m--font-boldest\">\r\n                            Precio Final:\r\n                        </label>\r\n                        <div>\r\n                            <span class=\"m-switch m-switch--outline m-switch--icon m-switch--accent m-switch--lg\">\r\n                                <label>\r\n                                    ");
                    EndContext();
                    BeginContext(20690, 107, false);
                    // Same for the end-price switch: it has the same name as in the editable
                    // branch, a hidden false input, and "disabled" as a class.
                    Write(Html.CheckBox("Domain_BiddingHasEndPrice", Model.Domain.BiddingHasEndPrice, new { @class = "disabled" }));
                    EndContext();
                    BeginContext(20797, 164, true);
                    WriteLiteral("\r\n                                    <span></span>\r\n                                </label>\r\n                            </span>\r\n                        </div>\r\n");
                    EndContext();
                }
                BeginContext(20986, 161, true);
                WriteLiteral("                </div>\r\n            </div>\r\n            <div class=\"form-group m-form__group row\">\r\n                <div class=\"col-md-11 col-lg-11 col-xs-11\">\r\n");
                EndContext();
                // Comment summary gate against "labelBiddingComment".
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("labelBiddingComment")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(21344, 55, true);
                    WriteLiteral("                        <strong>Comentario: </strong>\r\n");
                    EndContext();
                    BeginContext(21424, 45, false);
                    Write(Html.DisplayFor(model => model.Domain.BiddingComment));
                    EndContext();
                }
                BeginContext(21494, 114, true);
                WriteLiteral("                </div>\r\n            </div>\r\n            <div class=\"form-group m-form__group\">\r\n\r\n                ");
                EndContext();
                BeginContext(21610, 620, false);
                // The contract window exists only in this branch. Name gives it the id
                // wincontract. It is modal, draggable, 900 pixels wide and scrollable, and it
                // starts with the placeholder text "Cargando Formulario". With Iframe(false), any
                // content it later loads goes into the page itself rather than an inner frame.
                Write(Html.Kendo().Window().Name("wincontract").Title("Generar Contrato").HtmlAttributes(new { @class = "modal-responsive" }).Content("Cargando Formulario").Draggable().Width(900).Scrollable(true).Iframe(false).Modal(true));
                EndContext();
                BeginContext(22231, 38, true);
                WriteLiteral("\r\n            </div>\r\n        </div>\r\n");
                EndContext();
                BeginContext(22271, 219, true);
                // Opens the footer with one full-width, centred column that holds every button of
                // this branch.
                WriteLiteral("        <div class=\"m-portlet__foot\">\r\n            <div class=\"row align-items-center\">\r\n\r\n                <div class=\"col-md-12 col-lg-12 col-xs-12 col-lg-12 col-xs-12 align-items-center\" style=\"text-align: center;\">\r\n");
                EndContext();
                // The Save entry's visibility still applies here, but the button's enablement is
                // fixed below.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnAddBidding")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(22707, 585, false);
                    // Save renders disabled here whatever the role allows.
                    Write(Html.Kendo().Button().Name("btnAddBidding").HtmlAttributes(new { type = "button", @class = "button-generic k-primary" }).Enable(false).Content("<span><i class='fa fa-floppy-o '></i><span>   Guardar</span></span>"));
                    EndContext();
                }
                BeginContext(23316, 3, true);
                WriteLiteral("   ");
                EndContext();
                // The contract button appears only when the bid's status is an award status. After
                // that, its visibility and enablement are still decided by the "btncontract"
                // entry. A bid without a status shows no contract button.
                if (Model.Domain.BiddingStatus != null && Model.Domain.BiddingStatus.BiddingStatusAward)
                {
                    // The "btncontract" entry sets visibility here and enablement on the button
                    // itself. Both are read only after the status check above has passed.
                    if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btncontract")).FirstOrDefault().DomainObjectRoleVisible)
                    {
                        BeginContext(23596, 592, false);
                        // The id btncontract lets page script find the button. type="button" keeps
                        // a click from submitting a form on its own.
                        Write(Html.Kendo().Button().Name("btncontract").Enable(Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btncontract")).FirstOrDefault().DomainObjectRoleEnable).HtmlAttributes(new { type = "button", @class = "button-generic k-primary" }).Content("<span><i class='la la-briefcase'></i><span>   Generar Contrato</span></span>"));
                        EndContext();
                    }
                }
                BeginContext(24239, 2, true);
                WriteLiteral("\r\n");
                EndContext();
                // Export gate, reading the same "ExportBiddingtoExcel" entry as the editable
                // branch.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ExportBiddingtoExcel")).FirstOrDefault().DomainObjectRoleVisible)
                {
                    BeginContext(24465, 607, false);
                    // The "ExportBiddingtoExcel" entry decides whether Export is enabled, as in the
                    // editable branch.
                    Write(Html.Kendo().Button().Enable(Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("ExportBiddingtoExcel")).FirstOrDefault().DomainObjectRoleEnable).Name("ExportBiddingtoExcel").HtmlAttributes(new { type = "button", @class = "button-generic k-primary" }).Content("<span><i class='la la-file-excel-o'></i><span>  Exportar Excel</span></span>"));
                    EndContext();
                }
                BeginContext(25098, 20, true);
                WriteLiteral("                    ");
                EndContext();
                // Both conditions must hold. The btnfinishbidding entry's visibility is read
                // first, then HasContracts, so with no contracts the button is absent even for a
                // role that may see it.
                if (Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnfinishbidding")).FirstOrDefault().DomainObjectRoleVisible && Model.HasContracts)
                {
                    BeginContext(25399, 598, false);
                    // Unlike the editable branch, enablement here comes from the btnfinishbidding
                    // entry's DomainObjectRoleEnable.
                    Write(Html.Kendo().Button().Name("btnfinishbidding").Enable(Model.MemberShipAddBidding.Data.Where(i => i.DomainObject.DomainObjectName.Equals("btnfinishbidding")).FirstOrDefault().DomainObjectRoleEnable).HtmlAttributes(new { type = "button", @class = "button-generic k-primary" }).Content("<span><i class='la la-check-circle'></i><span>   Finalizar</span></span>"));
                    EndContext();
                }
                BeginContext(26050, 515, true);
                // The alert uses Bootstrap's fade class without show, so it is in the page but
                // transparent until script adds show. The close button dismisses it through
                // data-dismiss="alert". The id msgfinegenerate exists only in this read-only
                // branch.
                WriteLiteral("                </div>\r\n                <div class=\"col-md-12 col-lg-12 col-xs-12 align-center\">\r\n                    <div class=\"alert alert-success alert-dismissible fade\" role=\"alert\" id=\"msgfinegenerate\">\r\n                        <button type=\"button\" class=\"close\" data-dismiss=\"alert\" aria-label=\"Close\"></button>\r\n                        <strong>Petición Procesada</strong> Se enviará un email con el archivo generado.\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n");
                EndContext();
            }
        }
    }
}
#pragma warning restore 1591
