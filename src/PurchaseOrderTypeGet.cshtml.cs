/*
 * Renders a purchase order type edit form as HTML: a script tag, then a form tag helper whose body
 * writes a hidden ID, an optional name label and Kendo textbox, and add/update/cancel buttons.
 * Each optional field or button is shown and enabled according to a role entry looked up by name
 * in Model.MemberShip.Data. Tag helper rendering shares the executionContext field.
 * ScopeManager.Begin opens a context, WriteTagHelperOutputAsync runs and writes it, and
 * ScopeManager.End restores the enclosing context. This is how the label context nested inside the
 * form body hands control back to the form.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Indigo.Sinapsis.Core.Domain.Membership;
using Indigo.Sinapsis.UI.WebAdmin.Extensions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Razor.Internal;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.TagHelpers;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
using Microsoft.AspNetCore.Razor.TagHelpers;
using WebSite.Models.Extender;

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore._Views_PurchaseOrderType_PurchaseOrderTypeGet_cshtml), @"mvc.1.0.view", @"/Views/PurchaseOrderType/PurchaseOrderTypeGet.cshtml")]
namespace AspNetCore
{
    /// <summary>
    /// The model supplies both the record under Domain and the role list under MemberShip.Data;
    /// both must be populated before rendering.
    /// </summary>
    public class _Views_PurchaseOrderType_PurchaseOrderTypeGet_cshtml : RazorPage<PurchaseOrderTypeViewModel>
    {
        /// <summary>
        /// Static and built from HtmlString values, so one instance is reused across every render
        /// of the page.
        /// </summary>
        private static readonly TagHelperAttribute LabelClassAttribute =
            new TagHelperAttribute("class", new HtmlString("m--font-boldest"), HtmlAttributeValueStyle.DoubleQuotes);

        private static readonly TagHelperAttribute FormIdAttribute =
            new TagHelperAttribute("id", new HtmlString("PurchaseOrderTypeForm"), HtmlAttributeValueStyle.DoubleQuotes);

        private static readonly TagHelperAttribute FormClassAttribute =
            new TagHelperAttribute("class", new HtmlString("m-form m-form--fit m-form--label-align-right m-form--group-seperator-dashed center"), HtmlAttributeValueStyle.DoubleQuotes);

        private static readonly TagHelperAttribute FormStyleAttribute =
            new TagHelperAttribute("style", new HtmlString("width: 97%;"), HtmlAttributeValueStyle.DoubleQuotes);




        /// <summary>
        /// executionContext always points at the innermost open tag helper scope. It is swapped on
        /// each Begin and restored on each End.
        /// </summary>
        private readonly TagHelperRunner tagHelperRunner = new TagHelperRunner();
        private TagHelperExecutionContext executionContext;
        private TagHelperScopeManager scopeManager;
        private FormTagHelper formTagHelper;
        private RenderAtEndOfFormTagHelper renderAtEndOfFormTagHelper;
        private LabelTagHelper labelTagHelper;

        /// <summary>
        /// RazorInject properties are set on the page before ExecuteAsync runs; they are not
        /// assigned in this class.
        /// </summary>
        [RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }

        [RazorInject]
        public IUrlHelper Url { get; private set; }

        [RazorInject]
        public IViewComponentHelper Component { get; private set; }

        [RazorInject]
        public IJsonHelper Json { get; private set; }

        [RazorInject]
        public IHtmlHelper<PurchaseOrderTypeViewModel> Html { get; private set; }

        private TagHelperScopeManager ScopeManager
        {
            get
            {
                // Created on first use so the manager binds to this page instance's writing-scope
                // callbacks.
                if (scopeManager == null)
                {
                    scopeManager = new TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return scopeManager;
            }
        }

        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            WriteLiteral("<script");
            BeginWriteAttribute("src", " src=\"", 186, "\"", 251, 1);
            WriteAttributeValue("", 192, Url.VersionedContent("~/js/Apps/IFF/PurchaseOrderType.js"), 192, 59, false);
            EndWriteAttribute();
            WriteLiteral("></script>\r\n");

            // RenderFormBodyAsync is passed as the child content, so the form body is produced
            // only when the runner or the output asks for it.
            executionContext = ScopeManager.Begin("form", TagMode.StartTagAndEndTag, "a8e73808003d4aa1b9aba126bbbbea6b", RenderFormBodyAsync);
            formTagHelper = CreateTagHelper<FormTagHelper>();
            executionContext.Add(formTagHelper);
            // Added alongside the form helper so content queued for the end of the form is written
            // before the closing tag.
            renderAtEndOfFormTagHelper = CreateTagHelper<RenderAtEndOfFormTagHelper>();
            executionContext.Add(renderAtEndOfFormTagHelper);
            executionContext.AddHtmlAttribute(FormIdAttribute);
            executionContext.AddHtmlAttribute(FormClassAttribute);
            executionContext.AddHtmlAttribute(FormStyleAttribute);
            await WriteTagHelperOutputAsync();
        }

        private async Task WriteTagHelperOutputAsync()
        {
            await tagHelperRunner.RunAsync(executionContext);
            // When no tag helper replaced the content, this runs the child-content delegate. For
            // the form, that executes RenderFormBodyAsync, including its nested label scope.
            if (!executionContext.Output.IsContentModified)
            {
                await executionContext.SetOutputContentAsync();
            }
            Write(executionContext.Output);
            // End pops the scope: after the label this returns the form's context, and after the
            // form it returns whatever was open before, if anything.
            executionContext = ScopeManager.End();
        }

        private DomainObjectRole<Guid> GetRole(string domainObjectName)
        {
            // The match is an ordinal, case-sensitive comparison, and the first match wins. Every
            // name passed in must exist, because callers read properties on the result without a
            // null check.
            return Model.MemberShip.Data.Where(i => i.DomainObject.DomainObjectName.Equals(domainObjectName)).FirstOrDefault();
        }

        private async Task RenderFormBodyAsync()
        {
            WriteLiteral("\r\n\r\n    ");
            // Carries the record ID with the form, so client code can tell a new record (empty
            // Guid) from an existing one.
            Write(Html.HiddenFor(m => m.Domain.PurchaseOrderTypeID));
            WriteLiteral("\r\n\r\n    <div class=\"m-portlet__body\">\r\n        <div class=\"form-group m-form__group row\">\r\n\r\n            <div class=\"col-md-11 col-lg-11 col-xs-11\">\r\n");

            // The role entry controls both whether the label and textbox appear (Visible) and
            // whether the textbox is editable (Enable).
            if (GetRole("PurchaseOrderTypeName").DomainObjectRoleVisible)
            {
                WriteLiteral("                    ");

                executionContext = ScopeManager.Begin("label", TagMode.StartTagAndEndTag, "8b69bb47bed949928765895761e916f2", RenderNameLabelBodyAsync);
                labelTagHelper = CreateTagHelper<LabelTagHelper>();
                executionContext.Add(labelTagHelper);
                // The model expression ties the label to Domain.PurchaseOrderTypeName. It is also
                // registered as the asp-for attribute so the runner sees it.
                labelTagHelper.For = ModelExpressionProvider.CreateModelExpression(ViewData, model => model.Domain.PurchaseOrderTypeName);
                executionContext.AddTagHelperAttribute("asp-for", labelTagHelper.For, HtmlAttributeValueStyle.DoubleQuotes);
                executionContext.AddHtmlAttribute(LabelClassAttribute);
                await WriteTagHelperOutputAsync();

                WriteLiteral("\r\n");
                WriteLiteral("                    <span class=\"text-camp k-textbox k-space-left\">\r\n                        ");
                // maxlength caps client input at 80 characters. The data_ attributes are rendered
                // as data- attributes used by Kendo validation messages.
                Write(Html.Kendo().TextBoxFor(m => m.Domain.PurchaseOrderTypeName)
                    .Enable(GetRole("PurchaseOrderTypeName").DomainObjectRoleEnable)
                    .HtmlAttributes(new
                    {
                        title = "Nombre tipo de orden de compra ",
                        data_required_msg = "required",
                        data_invalid_message = "Dato ingresado no válido",
                        @class = "text-camp",
                        maxlength = "80"
                    }));
                WriteLiteral("\r\n                        <i class=\"k-icon la la-align-left\"></i>\r\n                    </span>\r\n                    <span class=\"k-invalid-msg\"></span>");
            }

            WriteLiteral("            </div>\r\n        </div>\r\n    </div>\r\n\r\n    <div class=\"form-group m-form__group row\">\r\n        <div class=\"col-md-12 align-center\">\r\n");

            // An empty Guid means a new record and selects the add button. For example, a model
            // with a non-empty PurchaseOrderTypeID shows Actualizar instead, subject to the
            // btnupdate role.
            if (Model.Domain.PurchaseOrderTypeID == Guid.Empty)
            {
                // Visualizar el boton de agregar
                if (GetRole("btnadd").DomainObjectRoleVisible)
                {
                    // type="button" keeps the click from submitting the form natively, so the
                    // action is left to client script.
                    Write(Html.Kendo().Button().Name("btnadd").Enable(GetRole("btnadd").DomainObjectRoleEnable)
                        .HtmlAttributes(new { type = "button", @class = "button-generic k-primary" })
                        .Content("<span><i class='fa fa-plus'></i><span>   Agregar</span></span>"));
                }
            }
            else if (GetRole("btnupdate").DomainObjectRoleVisible)
            {
                Write(Html.Kendo().Button().Name("btnupdate").Enable(GetRole("btnupdate").DomainObjectRoleEnable)
                    .HtmlAttributes(new { type = "button", @class = "button-generic k-primary" })
                    .Content("<span><i class='fa fa-save'></i><span>   Actualizar</span></span>"));
            }

            // Visualizar el boton de cancelar
            WriteLiteral("  ");
            // The cancel button is independent of the add/update choice and depends only on its
            // own role entry.
            if (GetRole("btncancel").DomainObjectRoleVisible)
            {
                // type="reset" returns the form's fields to their initial rendered values.
                Write(Html.Kendo().Button().Name("btncancel").Enable(GetRole("btncancel").DomainObjectRoleEnable)
                    .HtmlAttributes(new { type = "reset", @class = "button-generic k-button" })
                    .Content("Cancelar"));
            }

            WriteLiteral("</div>\r\n</div>\r\n");
        }

        /// <summary>
        /// Supplies the inner content of the label tag helper's element and completes
        /// synchronously.
        /// </summary>
        private Task RenderNameLabelBodyAsync()
        {
            WriteLiteral("\r\n                        ");
            Write(Html.LabelFor(m => m.Domain.PurchaseOrderTypeName));
            WriteLiteral("\r\n                    ");
            return Task.CompletedTask;
        }
    }
}
