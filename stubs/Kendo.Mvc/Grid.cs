// Stand-in for Telerik UI for ASP.NET Core (Kendo.Mvc), written from this project's calls:
// the Grid builder and its column, command and settings builders.
using System;
using Kendo.Mvc.UI;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;

namespace Kendo.Mvc.UI.Fluent
{
    public class GridBuilder<T> : WidgetBuilder<GridBuilder<T>> where T : class
    {
        public GridBuilder(ViewContext viewContext) : base(viewContext, "kendoGrid") { }

        /// <summary>The page's helper, which renders the columns' editor templates.</summary>
        internal IHtmlHelper Html { get; set; }

        public GridBuilder<T> Columns(Action<GridColumnFactory<T>> configurator)
        {
            var factory = new GridColumnFactory<T>(Html);
            configurator(factory);
            return Set("columns", factory.Columns.FindAll(c => !c.IsHidden).ConvertAll(c => c.Options));
        }

        public GridBuilder<T> Reorderable(Action<GridReorderingSettingsBuilder> configurator) => Set("reorderable", configurator);
        public GridBuilder<T> Resizable(Action<GridResizingSettingsBuilder> configurator) => Set("resizable", configurator);
        public GridBuilder<T> Filterable(Action<GridFilterableSettingsBuilder> configurator) => Set("filterable", configurator);
        public GridBuilder<T> Sortable() => Set("sortable", true);
        public GridBuilder<T> Pageable() => Set("pageable", true);
        public GridBuilder<T> Scrollable() => Set("scrollable", true);
        public GridBuilder<T> Scrollable(Action<GridScrollSettingsBuilder> configurator)
        {
            var settings = new GridScrollSettingsBuilder();
            configurator(settings);
            if (settings.Options.TryGetValue("height", out var height)) Set("height", height);
            return Set("scrollable", !settings.Options.TryGetValue("enabled", out var enabled) || (bool)enabled);
        }
        public GridBuilder<T> Editable(Action<GridEditingSettingsBuilder<T>> configurator) => Set("editable", configurator);
        public GridBuilder<T> Editable(bool value) => Set("editable", value);
        public GridBuilder<T> PersistSelection(bool value = true) => Set("persistSelection", value);

        public GridBuilder<T> ToolBar(Action<GridToolBarCommandFactory> configurator)
        {
            var factory = new GridToolBarCommandFactory();
            configurator(factory);
            return Set("toolbar", factory.Commands);
        }
        public GridBuilder<T> Groupable(Action<GridGroupableSettingsBuilder> configurator) => Set("groupable", configurator);
        public GridBuilder<T> ClientDetailTemplateId(string id) => Set("detailTemplate", new JavaScript("kendo.template(jQuery('#" + id + "').html())"));

        public GridBuilder<T> Events(Action<GridEventBuilder> configurator)
        {
            var events = new GridEventBuilder();
            configurator(events);
            foreach (var e in events.Options) Options[e.Key] = e.Value;
            return this;
        }

        public GridBuilder<T> DataSource(Action<DataSourceBuilder<T>> configurator)
        {
            var builder = new DataSourceBuilder<T>(Url);
            configurator(builder);
            return Set("dataSource", builder.Options);
        }
    }

    public class GridToolBarCommandFactory
    {
        internal List<object> Commands { get; } = new List<object>();

        public void Create() => Commands.Add("create");

        /// <summary>The buttons that save and cancel the changes kept in the grid.</summary>
        public GridToolBarSaveBuilder Save()
        {
            var save = new GridToolBarSaveBuilder();
            Commands.Add(save.Options);
            Commands.Add(save.Cancel);
            return save;
        }
    }

    public class GridToolBarSaveBuilder : Settings<GridToolBarSaveBuilder>
    {
        internal Dictionary<string, object> Cancel { get; } = new Dictionary<string, object> { ["name"] = "cancel" };

        public GridToolBarSaveBuilder() { Set("name", "save"); }

        public GridToolBarSaveBuilder SaveText(string value) => Set("text", value);
        public GridToolBarSaveBuilder CancelText(string value) { Cancel["text"] = value; return this; }
    }

    public class GridGroupableSettingsBuilder : Settings<GridGroupableSettingsBuilder>
    {
        public GridGroupableSettingsBuilder Enabled(bool value) => Set("enabled", value);
    }

    public class GridEventBuilder : Settings<GridEventBuilder>
    {
        public GridEventBuilder DataBound(string handler) => Set("dataBound", Handler(handler));
        public GridEventBuilder DetailExpand(string handler) => Set("detailExpand", Handler(handler));
    }

    public class GridEditingSettingsBuilder<T> : Settings<GridEditingSettingsBuilder<T>>
    {
        public GridEditingSettingsBuilder<T> Mode(GridEditMode mode) => Set("mode", mode.ToString().ToLowerInvariant());
    }

    public class GridScrollSettingsBuilder : Settings<GridScrollSettingsBuilder>
    {
        public GridScrollSettingsBuilder Height(string height) => Set("height", height);
        public GridScrollSettingsBuilder Enabled(bool value) => Set("enabled", value);
    }

    public class GridReorderingSettingsBuilder : Settings<GridReorderingSettingsBuilder>
    {
        public GridReorderingSettingsBuilder Columns(bool value) => Set("columns", value);
    }

    public class GridResizingSettingsBuilder : Settings<GridResizingSettingsBuilder>
    {
        public GridResizingSettingsBuilder Columns(bool value) => Set("columns", value);
    }

    public class GridFilterableSettingsBuilder : Settings<GridFilterableSettingsBuilder>
    {
        public GridFilterableSettingsBuilder Mode(GridFilterMode mode) => Set("mode", mode.ToString().ToLowerInvariant());
    }

    public abstract class GridColumnBuilder<TSelf> : Settings<TSelf> where TSelf : GridColumnBuilder<TSelf>
    {
        /// <summary>A column that is not visible is not written at all.</summary>
        public bool IsHidden { get; private set; }

        public TSelf Visible(bool value) { IsHidden = !value; return (TSelf)this; }
        public TSelf Title(string title) => Set("title", title);
        public TSelf Width(int width) => Set("width", width);
        public TSelf HtmlAttributes(object attributes) => Set("attributes", HtmlHelper.AnonymousObjectToHtmlAttributes(attributes));
    }

    public class GridColumnFactory<T> where T : class
    {
        private readonly IHtmlHelper html;

        public GridColumnFactory(IHtmlHelper html) { this.html = html; }

        internal List<IGridColumn> Columns { get; } = new List<IGridColumn>();

        public GridBoundColumnBuilder<T> Bound<TValue>(Expression<Func<T, TValue>> expression)
        {
            var column = new GridBoundColumnBuilder<T>(expression, html);
            Columns.Add(column);
            return column;
        }

        /// <summary>A column of keys shown by the text of the matching row of a list.</summary>
        public GridBoundColumnBuilder<T> ForeignKey<TValue>(Expression<Func<T, TValue>> expression, System.Collections.IEnumerable data, string dataValueField, string dataTextField)
        {
            var values = new List<Dictionary<string, object>>();
            foreach (var item in data ?? new object[0])
                values.Add(new Dictionary<string, object> { ["value"] = item.GetType().GetProperty(dataValueField).GetValue(item), ["text"] = item.GetType().GetProperty(dataTextField).GetValue(item) });
            var column = Bound(expression);
            column.Options["values"] = values;
            // Kendo's list editor for values binds the chosen {text, value} item to a null field; this one binds the value itself.
            column.Options["editor"] = new JavaScript("function (container, options) { kendo.ui.Editable.fn.options.editors.values(container, options); container.find('select').attr('data-value-primitive', true); }");
            return column;
        }

        /// <summary>The column of check boxes that select rows.</summary>
        public GridActionColumnBuilder Select()
        {
            var column = new GridActionColumnBuilder(null);
            column.Options.Remove("command");
            column.Options["selectable"] = true;
            Columns.Add(column);
            return column;
        }

        public GridActionColumnBuilder Command(Action<GridActionCommandFactory<T>> configurator)
        {
            var factory = new GridActionCommandFactory<T>();
            configurator(factory);
            var column = new GridActionColumnBuilder(factory.Commands.ConvertAll(c => c.Options));
            Columns.Add(column);
            return column;
        }
    }

    internal interface IGridColumn : IKendoOptions
    {
        bool IsHidden { get; }
    }

    public class GridBoundColumnBuilder<T> : GridColumnBuilder<GridBoundColumnBuilder<T>>, IGridColumn
    {
        private readonly IHtmlHelper html;
        private readonly string member;

        public GridBoundColumnBuilder(LambdaExpression expression, IHtmlHelper html)
        {
            this.html = html;
            member = MemberPath(expression);
            // The default title is the last name in the member path. No display-name attribute is
            // read here, unlike Kendo, which takes the title from the model's display name.
            Set("field", member).Set("title", member.Substring(member.LastIndexOf('.') + 1));
            // A member of a related row shows empty where the row has no such relation.
            if (member.Contains('.')) Set("template", "#: kendo.getter('" + member + "', true)(data) ?? '' #");
        }

        public GridBoundColumnBuilder<T> Format(string format)
        {
            if (member.Contains('.') && !customTemplate) Set("template", "#: kendo.format('" + format + "', kendo.getter('" + member + "', true)(data) ?? '') #");
            return Set("format", format);
        }

        private bool customTemplate;

        /// <summary>The editor is the named editor template (Views/Shared/EditorTemplates) rendered for the field.</summary>
        public GridBoundColumnBuilder<T> EditorTemplateName(string name)
        {
            var editor = new StringWriter();
            html.Editor(member, name).WriteTo(editor, HtmlEncoder.Default);
            return Set("editor", editor.ToString());
        }

        public GridBoundColumnBuilder<T> Hidden(bool value = true) => Set("hidden", value);
        public GridBoundColumnBuilder<T> ClientFooterTemplate(string template) => Set("footerTemplate", template);
        public GridBoundColumnBuilder<T> ClientTemplate(string template)
        {
            customTemplate = true;
            return Set("template", template);
        }
        public GridBoundColumnBuilder<T> Filterable(Action<GridBoundColumnFilterableBuilder> configurator) => Set("filterable", configurator);
        public GridBoundColumnBuilder<T> Filterable(bool value) => Set("filterable", value);
        public GridBoundColumnBuilder<T> Editable(string handler) => Set("editable", Handler(handler));
    }

    public class GridBoundColumnFilterableBuilder : Settings<GridBoundColumnFilterableBuilder>
    {
        public GridBoundColumnFilterableBuilder Cell(Action<GridColumnFilterableCellSettingsBuilder> configurator) => Set("cell", configurator);
    }

    public class GridColumnFilterableCellSettingsBuilder : Settings<GridColumnFilterableCellSettingsBuilder>
    {
        public GridColumnFilterableCellSettingsBuilder Operator(string value) => Set("operator", value);
        public GridColumnFilterableCellSettingsBuilder ShowOperators(bool value) => Set("showOperators", value);
        public GridColumnFilterableCellSettingsBuilder SuggestionOperator(FilterType value) => Set("suggestionOperator", value.ToString().ToLowerInvariant());
    }

    public class GridActionColumnBuilder : GridColumnBuilder<GridActionColumnBuilder>, IGridColumn
    {
        public GridActionColumnBuilder(List<Dictionary<string, object>> commands) { Set("command", commands).Set("title", " "); }
    }

    public class GridActionCommandFactory<T> where T : class
    {
        internal List<IKendoOptions> Commands { get; } = new List<IKendoOptions>();

        public GridEditActionCommandBuilder Edit()
        {
            var command = new GridEditActionCommandBuilder();
            Commands.Add(command);
            return command;
        }

        public GridCustomActionCommandBuilder<T> Custom(string name)
        {
            var command = new GridCustomActionCommandBuilder<T>(name);
            Commands.Add(command);
            return command;
        }
    }

    /// <summary>The inline edit command; its texts are those of its edit, update and cancel buttons.</summary>
    public class GridEditActionCommandBuilder : Settings<GridEditActionCommandBuilder>
    {
        private readonly Dictionary<string, object> text = new Dictionary<string, object>();

        public GridEditActionCommandBuilder() { Set("name", "edit").Set("text", text); }

        public GridEditActionCommandBuilder Text(string value) { text["edit"] = value; return this; }
        public GridEditActionCommandBuilder UpdateText(string value) { text["update"] = value; return this; }
        public GridEditActionCommandBuilder CancelText(string value) { text["cancel"] = value; return this; }
        public GridEditActionCommandBuilder IconClass(string value) => Set("iconClass", value);
        public GridEditActionCommandBuilder HtmlAttributes(object attributes) => Set("attributes", HtmlHelper.AnonymousObjectToHtmlAttributes(attributes));
    }

    public class GridCustomActionCommandBuilder<T> : Settings<GridCustomActionCommandBuilder<T>>
    {
        public GridCustomActionCommandBuilder(string name) { Set("name", name); }

        public GridCustomActionCommandBuilder<T> Text(string text) => Set("text", text);
        public GridCustomActionCommandBuilder<T> Click(string handler) => Set("click", Handler(handler));
        public GridCustomActionCommandBuilder<T> IconClass(string value) => Set("iconClass", value);
        public GridCustomActionCommandBuilder<T> HtmlAttributes(object attributes) => Set("attributes", HtmlHelper.AnonymousObjectToHtmlAttributes(attributes));
    }
}
