// Stand-in for Telerik UI for ASP.NET Core (Kendo.Mvc), written from this project's calls:
// the Chart (pie, donut and bar series read from an action) and the DateTimePicker.
using System;
using Kendo.Mvc.UI;
using System.Collections.Generic;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Kendo.Mvc.UI.Fluent
{
    public enum ChartLegendPosition { Top, Bottom, Left, Right }

    public class ChartBuilder<T> : WidgetBuilder<ChartBuilder<T>> where T : class
    {
        public ChartBuilder(ViewContext viewContext) : base(viewContext, "kendoChart") { }

        public ChartBuilder<T> Theme(string theme) => Set("theme", theme.ToLowerInvariant());
        public ChartBuilder<T> AutoBind(bool value) => Set("autoBind", value);
        public ChartBuilder<T> Legend(Action<ChartLegendBuilder> configurator) => Set("legend", configurator);
        public ChartBuilder<T> Tooltip(Action<ChartTooltipBuilder> configurator) => Set("tooltip", configurator);

        public ChartBuilder<T> DataSource(Action<ChartDataSourceBuilder> configurator)
        {
            var source = new ChartDataSourceBuilder(Url);
            configurator(source);
            return Set("dataSource", source.Options);
        }

        public ChartBuilder<T> Series(Action<ChartSeriesFactory<T>> configurator)
        {
            var factory = new ChartSeriesFactory<T>();
            configurator(factory);
            return Set("series", factory.Series);
        }
    }

    public class ChartLegendBuilder : Settings<ChartLegendBuilder>
    {
        public ChartLegendBuilder Position(ChartLegendPosition position) => Set("position", position.ToString().ToLowerInvariant());
    }

    public class ChartTooltipBuilder : Settings<ChartTooltipBuilder>
    {
        public ChartTooltipBuilder Visible(bool value) => Set("visible", value);
        public ChartTooltipBuilder Template(string template) => Set("template", template);
    }

    /// <summary>A chart reads its points as a JSON array from one action.</summary>
    public class ChartDataSourceBuilder : Settings<ChartDataSourceBuilder>
    {
        private readonly IUrlHelper url;

        public ChartDataSourceBuilder(IUrlHelper url) { this.url = url; }

        public ChartDataSourceBuilder Read(Action<CustomCrudOperationBuilder> configurator)
        {
            var read = new CustomCrudOperationBuilder(url);
            configurator(read);
            read.Options["type"] = "POST";
            read.Options["dataType"] = "json";
            return Set("transport", new Dictionary<string, object> { ["read"] = read.Options });
        }
    }

    public class ChartSeriesFactory<T> : Settings<ChartSeriesFactory<T>> where T : class
    {
        internal List<Dictionary<string, object>> Series { get; } = new List<Dictionary<string, object>>();

        private void Add(string type, LambdaExpression value, LambdaExpression category)
            => Series.Add(new Dictionary<string, object> { ["type"] = type, ["field"] = MemberPath(value), ["categoryField"] = MemberPath(category) });

        /// <summary>
        /// Pie, Donut and Bar each record one series and return nothing here. Kendo's series
        /// factory instead returns a series builder, on which further settings such as labels can
        /// be chained.
        /// </summary>
        public void Pie<TValue>(Expression<Func<T, TValue>> value, Expression<Func<T, string>> category) => Add("pie", value, category);
        public void Donut<TValue>(Expression<Func<T, TValue>> value, Expression<Func<T, string>> category) => Add("donut", value, category);
        public void Bar<TValue>(Expression<Func<T, TValue>> value, Expression<Func<T, string>> category) => Add("bar", value, category);
    }

    public class DateTimePickerBuilder : WidgetBuilder<DateTimePickerBuilder>
    {
        public DateTimePickerBuilder(ViewContext viewContext) : base(viewContext, "kendoDateTimePicker") { }

        protected override string Tag => "input";

        /// <summary>The value as the browser's local date and time.</summary>
        public DateTimePickerBuilder Value(DateTime? value) => Set("value", value is DateTime d
            ? new JavaScript($"new Date({d.Year},{d.Month - 1},{d.Day},{d.Hour},{d.Minute},{d.Second})") : null);
        public DateTimePickerBuilder Enable(bool value) => Set("enable", value);
        public DateTimePickerBuilder Format(string format) => Set("format", format);
        public DateTimePickerBuilder Events(Action<ChangeEventBuilder> configurator) => Set("change", new ChangeEventBuilder().Configure(configurator));
    }

    public class ChangeEventBuilder : Settings<ChangeEventBuilder>
    {
        internal JavaScript Configure(Action<ChangeEventBuilder> configurator)
        {
            configurator(this);
            return Options.TryGetValue("change", out var handler) ? (JavaScript)handler : new JavaScript("null");
        }

        public ChangeEventBuilder Change(string handler) => Set("change", Handler(handler));
    }
}
