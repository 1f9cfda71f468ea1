// Stand-in for Telerik UI for ASP.NET Core (Kendo.Mvc), written from this project's calls:
// the factory behind Html.Kendo() and the base that every widget builder shares. A builder
// writes what the Kendo UI jQuery widget takes: its element, then a script that creates it.
using System;
using Kendo.Mvc.UI.Fluent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Mvc.Routing;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;

namespace Kendo.Mvc.UI
{
    /// <summary>Raw JavaScript written into the widget options as it is, not as a string.</summary>
    [JsonConverter(typeof(JavaScriptConverter))]
    public class JavaScript
    {
        public JavaScript(string code) { Code = code; }
        public string Code { get; }
    }

    public class JavaScriptConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(JavaScript);
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) => throw new NotSupportedException();
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => writer.WriteRawValue(((JavaScript)value).Code);
    }

    public interface IKendoOptions
    {
        Dictionary<string, object> Options { get; }
    }

    /// <summary>A set of options written as one JSON object; fluent setters return the builder itself.</summary>
    public abstract class Settings<TSelf> : IKendoOptions where TSelf : Settings<TSelf>
    {
        public Dictionary<string, object> Options { get; } = new Dictionary<string, object>();

        protected TSelf Set(string key, object value) { Options[key] = value; return (TSelf)this; }

        protected TSelf Set<TSettings>(string key, Action<TSettings> configurator) where TSettings : IKendoOptions, new()
        {
            var settings = new TSettings();
            configurator(settings);
            return Set(key, settings.Options);
        }

        protected static JavaScript Handler(string name) => new JavaScript(name);

        protected static string MemberPath(LambdaExpression expression)
        {
            var body = expression.Body is UnaryExpression u ? u.Operand : expression.Body;
            var names = new List<string>();
            for (var m = body as MemberExpression; m != null; m = m.Expression as MemberExpression)
                names.Insert(0, m.Member.Name);
            return string.Join(".", names);
        }
    }

    public abstract class WidgetBuilder<TSelf> : Settings<TSelf>, IHtmlContent where TSelf : WidgetBuilder<TSelf>
    {
        private readonly string plugin;
        protected readonly ViewContext ViewContext;
        protected readonly Dictionary<string, object> Attributes = new Dictionary<string, object>();
        private bool template;

        protected WidgetBuilder(ViewContext viewContext, string plugin)
        {
            ViewContext = viewContext;
            this.plugin = plugin;
        }

        public string WidgetName { get; private set; }

        private string Id => TagBuilder.CreateSanitizedId(WidgetName, "_");

        protected virtual string Tag => "div";

        protected IUrlHelper Url => ViewContext.HttpContext.RequestServices.GetRequiredService<IUrlHelperFactory>().GetUrlHelper(ViewContext);

        /// <summary>
        /// Kendo.Mvc builders throw when rendered without a name. This stub has no such check, so
        /// an unset Name leaves WidgetName null and the element and script are still written.
        /// </summary>
        public TSelf Name(string name) { WidgetName = name; return (TSelf)this; }

        public TSelf HtmlAttributes(object attributes)
        {
            foreach (var a in HtmlHelper.AnonymousObjectToHtmlAttributes(attributes)) Attributes[a.Key] = a.Value;
            return (TSelf)this;
        }

        /// <summary>Escapes the output for use inside a Kendo template.</summary>
        public IHtmlContent ToClientTemplate() { template = true; return this; }

        protected virtual void WriteElement(TextWriter writer, HtmlEncoder encoder)
        {
            var tag = new TagBuilder(Tag);
            tag.MergeAttributes(Attributes.ToDictionary(a => a.Key, a => a.Value), true);
            tag.Attributes["id"] = Id;
            if (Tag == "input") tag.Attributes["name"] = WidgetName;
            tag.TagRenderMode = Tag == "input" ? TagRenderMode.SelfClosing : TagRenderMode.Normal;
            tag.WriteTo(writer, encoder);
        }

        public void WriteTo(TextWriter writer, HtmlEncoder encoder)
        {
            var html = new StringWriter();
            WriteElement(html, encoder);
            // Strings are written with <, > and quotes escaped, so that templates and editors holding HTML cannot end the script.
            var options = JsonConvert.SerializeObject(Options, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeHtml });
            html.Write("<script>kendo.syncReady(function(){jQuery(\"#" + Id + "\")." + plugin + "(" + options + ");});</script>");
            var text = html.ToString();
            // In a template, the widget's own # are escaped; the template expressions that its URLs carry
            // (encoded as %23=…%23) become live again.
            if (template) text = text.Replace("#", "\\#").Replace("</script>", "<\\/script>").Replace("%23", "#").Replace("%3D", "=");
            writer.Write(text);
        }
    }

    /// <summary>
    /// Only the widgets this project calls are offered here; the factory in Kendo.Mvc has many
    /// more.
    /// </summary>
    public class WidgetFactory
    {
        protected readonly IHtmlHelper Html;

        public WidgetFactory(IHtmlHelper html) { Html = html; }

        public GridBuilder<T> Grid<T>() where T : class => new GridBuilder<T>(Html.ViewContext) { Html = Html };
        public ButtonBuilder Button() => new ButtonBuilder(Html.ViewContext);
        public ComboBoxBuilder ComboBox() => new ComboBoxBuilder(Html.ViewContext);
        public WindowBuilder Window() => new WindowBuilder(Html.ViewContext);
        public TabStripBuilder TabStrip() => new TabStripBuilder(Html.ViewContext);
        public ChartBuilder<T> Chart<T>() where T : class => new ChartBuilder<T>(Html.ViewContext);
        public DateTimePickerBuilder DateTimePicker() => new DateTimePickerBuilder(Html.ViewContext);
        public UploadBuilder Upload() => new UploadBuilder(Html.ViewContext);
        public ListViewBuilder<T> ListView<T>() where T : class => new ListViewBuilder<T>(Html.ViewContext);
        public TextBoxBuilder TextBox() => new TextBoxBuilder(Html.ViewContext);
        public NumericTextBoxBuilder NumericTextBox() => new NumericTextBoxBuilder(Html.ViewContext);
        public DatePickerBuilder DatePicker() => new DatePickerBuilder(Html.ViewContext);
        public DropDownListBuilder DropDownList() => new DropDownListBuilder(Html.ViewContext);
    }

    public class WidgetFactory<TModel> : WidgetFactory
    {
        public WidgetFactory(IHtmlHelper<TModel> html) : base(html) { }

        private IHtmlHelper<TModel> Typed => (IHtmlHelper<TModel>)Html;

        public TextBoxBuilder TextBoxFor<TValue>(Expression<Func<TModel, TValue>> expression)
            => new TextBoxBuilder(Html.ViewContext).Name(Typed.NameFor(expression)).Value(Typed.ValueFor(expression));

        public NumericTextBoxBuilder NumericTextBoxFor<TValue>(Expression<Func<TModel, TValue>> expression)
            => new NumericTextBoxBuilder(Html.ViewContext).Name(Typed.NameFor(expression)).Value(Typed.ValueFor(expression));
    }

    public static class HtmlHelperExtension
    {
        public static WidgetFactory Kendo(this IHtmlHelper helper) => new WidgetFactory(helper);
        public static WidgetFactory<TModel> Kendo<TModel>(this IHtmlHelper<TModel> helper) => new WidgetFactory<TModel>(helper);
    }

    public enum FilterType { Contains, StartsWith }

    public enum GridFilterMode { Menu, Row }

    public enum GridEditMode { InLine, InCell, PopUp }

    public enum FadeDirection { In, Out }
}
