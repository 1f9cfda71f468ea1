// Stand-in for Telerik UI for ASP.NET Core (Kendo.Mvc), written from this project's calls:
// the builders of a widget's data source (transport, schema, sort, group, aggregates, events).
using System;
using Kendo.Mvc.UI;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.AspNetCore.Mvc;

namespace Kendo.Mvc.UI.Fluent
{
    public class DataSourceBuilder<T> : IKendoOptions where T : class
    {
        private readonly IUrlHelper url;

        public DataSourceBuilder(IUrlHelper url) { this.url = url; }

        public Dictionary<string, object> Options { get; private set; } = new Dictionary<string, object>();

        public CustomDataSourceBuilder<T> Custom()
        {
            var builder = new CustomDataSourceBuilder<T>(url);
            Options = builder.Options;
            return builder;
        }

        /// <summary>The aspnetmvc-ajax data source with its schema (Data, Total, Errors) already set.</summary>
        public AjaxDataSourceBuilder<T> Ajax()
        {
            var builder = new AjaxDataSourceBuilder<T>(url);
            Options = builder.Options;
            return builder;
        }
    }

    public class CustomDataSourceBuilder<T> : Settings<CustomDataSourceBuilder<T>> where T : class
    {
        private readonly IUrlHelper url;

        public CustomDataSourceBuilder(IUrlHelper url)
        {
            this.url = url;
            Set("schema", new Dictionary<string, object> { ["model"] = new Dictionary<string, object> { ["fields"] = ModelFields() }, ["parse"] = NestedDates() });
        }

        private Dictionary<string, object> SchemaOptions => (Dictionary<string, object>)Options["schema"];

        public CustomDataSourceBuilder<T> Type(string type) => Set("type", type);
        public CustomDataSourceBuilder<T> PageSize(int size) => Set("pageSize", size);
        public CustomDataSourceBuilder<T> ServerPaging(bool value = true) => Set("serverPaging", value);
        public CustomDataSourceBuilder<T> ServerSorting(bool value = true) => Set("serverSorting", value);
        public CustomDataSourceBuilder<T> ServerFiltering(bool value = true) => Set("serverFiltering", value);
        public CustomDataSourceBuilder<T> Batch(bool value) => Set("batch", value);

        public CustomDataSourceBuilder<T> Group(Action<DataSourceGroupDescriptorFactory<T>> configurator)
        {
            var factory = new DataSourceGroupDescriptorFactory<T>();
            configurator(factory);
            return Set("group", factory.Sorts.ConvertAll(s => s.Options));
        }

        public CustomDataSourceBuilder<T> Aggregates(Action<DataSourceAggregateDescriptorFactory<T>> configurator)
        {
            var factory = new DataSourceAggregateDescriptorFactory<T>();
            configurator(factory);
            return Set("aggregate", factory.Aggregates);
        }

        public CustomDataSourceBuilder<T> Sort(Action<DataSourceSortDescriptorFactory<T>> configurator)
        {
            var factory = new DataSourceSortDescriptorFactory<T>();
            configurator(factory);
            // A second call adds its sorts after those of the first.
            var sorts = Options.TryGetValue("sort", out var earlier) ? (List<Dictionary<string, object>>)earlier : new List<Dictionary<string, object>>();
            sorts.AddRange(factory.Sorts.ConvertAll(s => s.Options));
            return Set("sort", sorts);
        }

        public CustomDataSourceBuilder<T> Transport(Action<CustomDataSourceTransportBuilder> configurator)
        {
            var transport = new CustomDataSourceTransportBuilder(url);
            configurator(transport);
            return Set("transport", transport.Options);
        }

        public CustomDataSourceBuilder<T> Schema(Action<CustomDataSourceSchemaBuilder<T>> configurator)
        {
            var schema = new CustomDataSourceSchemaBuilder<T>(SchemaOptions);
            configurator(schema);
            return this;
        }

        public CustomDataSourceBuilder<T> Events(Action<DataSourceEventBuilder> configurator)
        {
            var events = new DataSourceEventBuilder();
            configurator(events);
            foreach (var e in events.Options) Options[e.Key] = e.Value;
            return this;
        }

        /// <summary>The field types of the model, so that filters send numbers, dates and booleans as such.</summary>
        internal static Dictionary<string, object> ModelFields()
        {
            var fields = new Dictionary<string, object>();
            foreach (var p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                var type = t == typeof(string) || t == typeof(Guid) ? "string"
                    : t == typeof(bool) ? "boolean"
                    : t == typeof(DateTime) || t == typeof(DateTimeOffset) ? "date"
                    : t.IsPrimitive || t == typeof(decimal) ? "number" : null;
                if (type != null) fields[p.Name] = new Dictionary<string, object> { ["type"] = type };
            }
            return fields;
        }

        /// <summary>The model's types reach only its own properties, so the dates of its nested objects (two levels down)
        /// would stay the strings the server sends: the response's parse makes them dates, and their columns' formats apply.</summary>
        internal static JavaScript NestedDates()
        {
            var paths = new List<string>();
            void Walk(Type type, string prefix, int depth)
            {
                foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    if (t == typeof(DateTime) || t == typeof(DateTimeOffset)) { if (depth > 0) paths.Add(prefix + p.Name); }
                    else if (depth < 2 && t.IsClass && t != typeof(string) && !typeof(System.Collections.IEnumerable).IsAssignableFrom(t)) Walk(t, prefix + p.Name + ".", depth + 1);
                }
            }
            Walk(typeof(T), "", 0);
            return new JavaScript("function (response) { jQuery.each(response.Data || [], function (i, row) { jQuery.each(" + Newtonsoft.Json.JsonConvert.SerializeObject(paths)
                + ", function (j, path) { var names = path.split('.'), owner = row, k = 0; for (; owner && k < names.length - 1; k++) owner = owner[names[k]];"
                + " if (owner && typeof owner[names[k]] === 'string') owner[names[k]] = kendo.parseDate(owner[names[k]]); }); }); return response; }");
        }
    }

    public class DataSourceSortDescriptorFactory<T> : Settings<DataSourceSortDescriptorFactory<T>> where T : class
    {
        public DataSourceSortDescriptorBuilder<T> Add<TValue>(Expression<Func<T, TValue>> expression) => Add(MemberPath(expression));

        internal List<DataSourceSortDescriptorBuilder<T>> Sorts { get; } = new List<DataSourceSortDescriptorBuilder<T>>();

        public DataSourceSortDescriptorBuilder<T> Add(string member)
        {
            var sort = new DataSourceSortDescriptorBuilder<T>(member);
            Sorts.Add(sort);
            return sort;
        }
    }

    public class DataSourceGroupDescriptorFactory<T> : DataSourceSortDescriptorFactory<T> where T : class { }

    /// <summary>The aggregates a grid's footers read: Add(field).Sum(), chained.</summary>
    public class DataSourceAggregateDescriptorFactory<T> : Settings<DataSourceAggregateDescriptorFactory<T>> where T : class
    {
        internal List<Dictionary<string, object>> Aggregates { get; } = new List<Dictionary<string, object>>();

        public DataSourceAggregateDescriptorBuilder<T> Add<TValue>(Expression<Func<T, TValue>> expression) => new DataSourceAggregateDescriptorBuilder<T>(this, MemberPath(expression));
    }

    public class DataSourceAggregateDescriptorBuilder<T> where T : class
    {
        private readonly DataSourceAggregateDescriptorFactory<T> factory;
        private readonly string field;

        public DataSourceAggregateDescriptorBuilder(DataSourceAggregateDescriptorFactory<T> factory, string field) { this.factory = factory; this.field = field; }

        /// <summary>
        /// Sum records one aggregate and returns the factory, and it is the only aggregate offered.
        /// Kendo's aggregate builder also has Min, Max, Count and Average, and it chains several of
        /// them on one field.
        /// </summary>
        public DataSourceAggregateDescriptorFactory<T> Sum()
        {
            factory.Aggregates.Add(new Dictionary<string, object> { ["field"] = field, ["aggregate"] = "sum" });
            return factory;
        }
    }

    public class DataSourceSortDescriptorBuilder<T> : Settings<DataSourceSortDescriptorBuilder<T>> where T : class
    {
        public DataSourceSortDescriptorBuilder(string member) { Set("field", member).Set("dir", "asc"); }

        public DataSourceSortDescriptorBuilder<T> Ascending() => Set("dir", "asc");
        public DataSourceSortDescriptorBuilder<T> Descending() => Set("dir", "desc");
    }

    public class CustomDataSourceTransportBuilder : Settings<CustomDataSourceTransportBuilder>
    {
        private readonly IUrlHelper url;

        public CustomDataSourceTransportBuilder(IUrlHelper url) { this.url = url; }

        private CustomDataSourceTransportBuilder Operation(string name, Action<CustomCrudOperationBuilder> configurator)
        {
            var operation = new CustomCrudOperationBuilder(url);
            configurator(operation);
            return Set(name, operation.Options);
        }

        public CustomDataSourceTransportBuilder Read(Action<CustomCrudOperationBuilder> configurator) => Operation("read", configurator);
        public CustomDataSourceTransportBuilder Destroy(Action<CustomCrudOperationBuilder> configurator) => Operation("destroy", configurator);
        public CustomDataSourceTransportBuilder Update(Action<CustomCrudOperationBuilder> configurator) => Operation("update", configurator);
        public CustomDataSourceTransportBuilder Update(string action, string controller) => Operation("update", o => o.Action(action, controller));
    }

    public class CustomCrudOperationBuilder : Settings<CustomCrudOperationBuilder>
    {
        private readonly IUrlHelper url;

        public CustomCrudOperationBuilder(IUrlHelper url) { this.url = url; }

        public CustomCrudOperationBuilder Action(string action, string controller, object routeValues = null) => Set("url", url.Action(action, controller, routeValues));
        public CustomCrudOperationBuilder Data(string handler) => Set("data", Handler(handler));
    }

    public class CustomDataSourceSchemaBuilder<T> where T : class
    {
        private readonly Dictionary<string, object> schema;

        public CustomDataSourceSchemaBuilder(Dictionary<string, object> schema) { this.schema = schema; }

        public CustomDataSourceSchemaBuilder<T> Data(string field) { schema["data"] = field; return this; }
        public CustomDataSourceSchemaBuilder<T> Total(string field) { schema["total"] = field; return this; }
        public CustomDataSourceSchemaBuilder<T> Errors(string field) { schema["errors"] = field; return this; }

        public CustomDataSourceSchemaBuilder<T> Model(Action<CustomDataSourceModelDescriptorFactory<T>> configurator)
        {
            configurator(new CustomDataSourceModelDescriptorFactory<T>((Dictionary<string, object>)schema["model"]));
            return this;
        }
    }

    public class CustomDataSourceModelDescriptorFactory<T> : Settings<CustomDataSourceModelDescriptorFactory<T>> where T : class
    {
        private readonly Dictionary<string, object> model;

        public CustomDataSourceModelDescriptorFactory(Dictionary<string, object> model) { this.model = model; }

        public CustomDataSourceModelDescriptorFactory<T> Id<TValue>(Expression<Func<T, TValue>> expression)
        {
            model["id"] = MemberPath(expression);
            return this;
        }

        public DataSourceModelFieldBuilder Field<TValue>(Expression<Func<T, TValue>> expression)
        {
            var fields = (Dictionary<string, object>)model["fields"];
            var path = MemberPath(expression);
            var field = fields.TryGetValue(path, out var known) ? (Dictionary<string, object>)known : new Dictionary<string, object>();
            fields[path] = field;
            return new DataSourceModelFieldBuilder(field);
        }
    }

    public class DataSourceModelFieldBuilder
    {
        private readonly Dictionary<string, object> field;

        public DataSourceModelFieldBuilder(Dictionary<string, object> field) { this.field = field; }

        public DataSourceModelFieldBuilder Editable(bool value) { field["editable"] = value; return this; }
    }

    /// <summary>The Ajax data source: transport, paging, grouping and model in one builder.</summary>
    public class AjaxDataSourceBuilder<T> : Settings<AjaxDataSourceBuilder<T>> where T : class
    {
        private readonly IUrlHelper url;
        private readonly Dictionary<string, object> transport = new Dictionary<string, object> { ["prefix"] = "" };
        private readonly Dictionary<string, object> model = new Dictionary<string, object> { ["fields"] = CustomDataSourceBuilder<T>.ModelFields() };

        public AjaxDataSourceBuilder(IUrlHelper url)
        {
            this.url = url;
            Set("type", "aspnetmvc-ajax").Set("transport", transport)
                .Set("schema", new Dictionary<string, object> { ["data"] = "Data", ["total"] = "Total", ["errors"] = "Errors", ["model"] = model, ["parse"] = CustomDataSourceBuilder<T>.NestedDates() });
            ServerOperation(true);
        }

        public AjaxDataSourceBuilder<T> Batch(bool value) => Set("batch", value);
        public AjaxDataSourceBuilder<T> PageSize(int size) => Set("pageSize", size);

        public AjaxDataSourceBuilder<T> ServerOperation(bool value)
            => Set("serverPaging", value).Set("serverSorting", value).Set("serverFiltering", value).Set("serverGrouping", value).Set("serverAggregates", value);

        public AjaxDataSourceBuilder<T> Group(Action<DataSourceSortDescriptorFactory<T>> configurator)
        {
            var factory = new DataSourceSortDescriptorFactory<T>();
            configurator(factory);
            return Set("group", factory.Sorts.ConvertAll(s => s.Options));
        }

        public AjaxDataSourceBuilder<T> Model(Action<CustomDataSourceModelDescriptorFactory<T>> configurator)
        {
            configurator(new CustomDataSourceModelDescriptorFactory<T>(model));
            return this;
        }

        private AjaxDataSourceBuilder<T> Operation(string name, Action<CustomCrudOperationBuilder> configurator)
        {
            var operation = new CustomCrudOperationBuilder(url);
            configurator(operation);
            transport[name] = operation.Options;
            return this;
        }

        public AjaxDataSourceBuilder<T> Read(Action<CustomCrudOperationBuilder> configurator) => Operation("read", configurator);
        public AjaxDataSourceBuilder<T> Update(Action<CustomCrudOperationBuilder> configurator) => Operation("update", configurator);
    }

    public class DataSourceEventBuilder : Settings<DataSourceEventBuilder>
    {
        public DataSourceEventBuilder Error(string handler) => Set("error", Handler(handler));
    }
}
