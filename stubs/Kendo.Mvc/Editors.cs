// Stand-in for Telerik UI for ASP.NET Core (Kendo.Mvc), written from this project's calls:
// the editor widgets (TextBox, Button, ComboBox) and the read-only data source of a list widget.
using System;
using Kendo.Mvc.UI;
using System.Collections.Generic;
using System.IO;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Kendo.Mvc.UI.Fluent
{
    public class TextBoxBuilder : WidgetBuilder<TextBoxBuilder>
    {
        public TextBoxBuilder(ViewContext viewContext) : base(viewContext, "kendoTextBox") { }

        protected override string Tag => "input";

        public TextBoxBuilder Value(string value) => Set("value", value);
        public TextBoxBuilder Enable(bool value) => Set("enable", value);
    }

    public class NumericTextBoxBuilder : WidgetBuilder<NumericTextBoxBuilder>
    {
        public NumericTextBoxBuilder(ViewContext viewContext) : base(viewContext, "kendoNumericTextBox") { }

        protected override string Tag => "input";

        public NumericTextBoxBuilder Value(string value) => Set("value", decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var number) ? number : null);
        public NumericTextBoxBuilder Enable(bool value) => Set("enable", value);
        public NumericTextBoxBuilder Min(double value) => Set("min", value);
        public NumericTextBoxBuilder Max(double value) => Set("max", value);
        public NumericTextBoxBuilder Format(string format) => Set("format", format);
        public NumericTextBoxBuilder Decimals(int value) => Set("decimals", value);
        public NumericTextBoxBuilder Step(double value) => Set("step", value);
        public NumericTextBoxBuilder Value(double? value) => Set("value", value);
        public NumericTextBoxBuilder Events(Action<ChangeEventBuilder> configurator) => Set("change", new ChangeEventBuilder().Configure(configurator));
    }

    public class DatePickerBuilder : WidgetBuilder<DatePickerBuilder>
    {
        public DatePickerBuilder(ViewContext viewContext) : base(viewContext, "kendoDatePicker") { }

        protected override string Tag => "input";

        /// <summary>
        /// Only the year, month and day are written into the JavaScript date, so any time of day is
        /// dropped, unlike Kendo, which writes the time as well.
        /// </summary>
        public DatePickerBuilder Value(DateTime? value) => Set("value", value is DateTime d ? new JavaScript($"new Date({d.Year},{d.Month - 1},{d.Day})") : null);
        public DatePickerBuilder Min(DateTime value) => Set("min", new JavaScript($"new Date({value.Year},{value.Month - 1},{value.Day})"));
        public DatePickerBuilder Format(string format) => Set("format", format);
    }

    /// <summary>A list of fixed items (BindTo) to choose one from.</summary>
    public class DropDownListBuilder : WidgetBuilder<DropDownListBuilder>
    {
        public DropDownListBuilder(ViewContext viewContext) : base(viewContext, "kendoDropDownList") { }

        protected override string Tag => "input";

        public DropDownListBuilder DataTextField(string field) => Set("dataTextField", field);
        public DropDownListBuilder DataValueField(string field) => Set("dataValueField", field);
        public DropDownListBuilder Value(string value) => Set("value", value);
        public DropDownListBuilder BindTo(IEnumerable<SelectListItem> items)
            => Set("dataSource", System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(items, i => new { i.Text, i.Value })));
        public DropDownListBuilder Events(Action<ChangeEventBuilder> configurator) => Set("change", new ChangeEventBuilder().Configure(configurator));
    }

    /// <summary>A list of items each shown by a client template, read from an action.</summary>
    public class ListViewBuilder<T> : WidgetBuilder<ListViewBuilder<T>> where T : class
    {
        private string tag = "div";

        public ListViewBuilder(ViewContext viewContext) : base(viewContext, "kendoListView") { }

        protected override string Tag => tag;

        public ListViewBuilder<T> TagName(string name) { tag = name; return this; }
        public ListViewBuilder<T> ClientTemplateId(string id) => Set("template", new JavaScript("kendo.template(jQuery('#" + id + "').html())"));

        public ListViewBuilder<T> DataSource(Action<DataSourceBuilder<T>> configurator)
        {
            var builder = new DataSourceBuilder<T>(Url);
            configurator(builder);
            return Set("dataSource", builder.Options);
        }
    }

    public class ButtonBuilder : WidgetBuilder<ButtonBuilder>
    {
        private string content;

        public ButtonBuilder(ViewContext viewContext) : base(viewContext, "kendoButton") { }

        protected override string Tag => "button";

        public ButtonBuilder Enable(bool value) => Set("enable", value);
        public ButtonBuilder Content(string html) { content = html; return this; }

        protected override void WriteElement(TextWriter writer, HtmlEncoder encoder)
        {
            var tag = new TagBuilder(Tag);
            tag.MergeAttributes(Attributes, true);
            tag.Attributes["id"] = TagBuilder.CreateSanitizedId(WidgetName, "_");
            tag.InnerHtml.AppendHtml(content ?? "");
            tag.WriteTo(writer, encoder);
        }
    }

    public class ComboBoxBuilder : WidgetBuilder<ComboBoxBuilder>
    {
        public ComboBoxBuilder(ViewContext viewContext) : base(viewContext, "kendoComboBox") { }

        protected override string Tag => "input";

        public ComboBoxBuilder Placeholder(string text) => Set("placeholder", text);
        public ComboBoxBuilder DataTextField(string field) => Set("dataTextField", field);
        public ComboBoxBuilder DataValueField(string field) => Set("dataValueField", field);
        public ComboBoxBuilder Filter(FilterType filter) => Set("filter", filter.ToString().ToLowerInvariant());
        public ComboBoxBuilder Enable(bool value) => Set("enable", value);
        public ComboBoxBuilder AutoBind(bool value) => Set("autoBind", value);
        public ComboBoxBuilder CascadeFrom(string name) => Set("cascadeFrom", name);

        public ComboBoxBuilder DataSource(Action<ReadOnlyDataSourceBuilder> configurator)
        {
            var source = new ReadOnlyDataSourceBuilder(Url);
            configurator(source);
            return Set("dataSource", source.Options);
        }
    }

    /// <summary>A file field that posts the chosen file to an action (field name = widget name).</summary>
    public class UploadBuilder : WidgetBuilder<UploadBuilder>
    {
        public UploadBuilder(ViewContext viewContext) : base(viewContext, "kendoUpload") { }

        protected override string Tag => "input";

        protected override void WriteElement(TextWriter writer, HtmlEncoder encoder)
        {
            Attributes["type"] = "file";
            base.WriteElement(writer, encoder);
        }

        public UploadBuilder Enable(bool value) => Set("enabled", value);
        public UploadBuilder Multiple(bool value) => Set("multiple", value);

        public UploadBuilder Async(Action<UploadAsyncSettingsBuilder> configurator)
        {
            var settings = new UploadAsyncSettingsBuilder(Url);
            configurator(settings);
            return Set("async", settings.Options);
        }

        public UploadBuilder Events(Action<UploadEventBuilder> configurator)
        {
            var events = new UploadEventBuilder();
            configurator(events);
            foreach (var e in events.Options) Options[e.Key] = e.Value;
            return this;
        }

        public UploadBuilder Validation(Action<UploadValidationSettingsBuilder> configurator) => Set("validation", configurator);
    }

    public class UploadAsyncSettingsBuilder : Settings<UploadAsyncSettingsBuilder>
    {
        private readonly IUrlHelper url;

        public UploadAsyncSettingsBuilder(IUrlHelper url) { this.url = url; }

        public UploadAsyncSettingsBuilder Save(string action, string controller, object routeValues = null) => Set("saveUrl", url.Action(action, controller, routeValues));
        public UploadAsyncSettingsBuilder AutoUpload(bool value) => Set("autoUpload", value);
        /// <summary>The form field the file is posted under (else the upload's name).</summary>
        public UploadAsyncSettingsBuilder SaveField(string field) => Set("saveField", field);
    }

    public class UploadEventBuilder : Settings<UploadEventBuilder>
    {
        public UploadEventBuilder Complete(string handler) => Set("complete", Handler(handler));
        public UploadEventBuilder Error(string handler) => Set("error", Handler(handler));
        public UploadEventBuilder Success(string handler) => Set("success", Handler(handler));
    }

    public class UploadValidationSettingsBuilder : Settings<UploadValidationSettingsBuilder>
    {
        /// <summary>Kendo compares the extensions with their dot.</summary>
        public UploadValidationSettingsBuilder AllowedExtensions(string[] extensions) => Set("allowedExtensions", Array.ConvertAll(extensions, e => e.StartsWith(".") ? e : "." + e));
    }

    /// <summary>A list widget's data source: a read through the aspnetmvc-ajax transport.</summary>
    public class ReadOnlyDataSourceBuilder : Settings<ReadOnlyDataSourceBuilder>
    {
        private readonly IUrlHelper url;

        public ReadOnlyDataSourceBuilder(IUrlHelper url)
        {
            this.url = url;
            Set("type", "aspnetmvc-ajax").Set("schema", new Dictionary<string, object> { ["errors"] = "Errors" });
        }

        public ReadOnlyDataSourceBuilder Read(Action<CustomCrudOperationBuilder> configurator)
        {
            var read = new CustomCrudOperationBuilder(url);
            configurator(read);
            return Set("transport", new Dictionary<string, object> { ["read"] = read.Options, ["prefix"] = "" });
        }

        public ReadOnlyDataSourceBuilder ServerFiltering(bool value = true) => Set("serverFiltering", value);
    }
}
