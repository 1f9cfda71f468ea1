// Stand-in for Telerik UI for ASP.NET Core (Kendo.Mvc), written from this project's calls:
// what the aspnetmvc-ajax transport posts (page, pageSize, sort, filter, group, aggregate),
// read by the [DataSourceRequest] binder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace Kendo.Mvc
{
    public enum ListSortDirection { Ascending, Descending }

    public class SortDescriptor
    {
        public string Member { get; set; }
        public ListSortDirection SortDirection { get; set; }
    }

    public class GroupDescriptor : SortDescriptor { }

    public class AggregateDescriptor
    {
        public string Member { get; set; }
        /// <summary>
        /// Each member and method pair from the request becomes its own descriptor here, with the
        /// method kept as a plain name. Kendo groups all of a member's aggregates in one descriptor
        /// as a list of aggregate functions.
        /// </summary>
        public string AggregateMethodName { get; set; }
    }

    public interface IFilterDescriptor { }

    public class FilterDescriptor : IFilterDescriptor
    {
        public string Member { get; set; }
        /// <summary>
        /// Operator holds the operator word as it appears in the filter string, such as eq or
        /// contains. Kendo's FilterDescriptor uses its FilterOperator enum for this property.
        /// </summary>
        public string Operator { get; set; }
        public object Value { get; set; }
    }

    public enum FilterCompositionLogicalOperator { And, Or }

    public class CompositeFilterDescriptor : IFilterDescriptor
    {
        public FilterCompositionLogicalOperator LogicalOperator { get; set; }
        public List<IFilterDescriptor> FilterDescriptors { get; } = new List<IFilterDescriptor>();
    }

    /// <summary>Reads Kendo's filter string, e.g. <c>A~contains~'x'~and~(B~eq~1~or~B~eq~2)</c>.</summary>
    public class FilterParser
    {
        private readonly List<string> tokens = new List<string>();
        private int position;

        private FilterParser(string text)
        {
            for (var i = 0; i < text.Length;)
            {
                var c = text[i];
                if (c == '(' || c == ')' || c == '~') { tokens.Add(c.ToString()); i++; continue; }
                var start = i;
                if (c == '\'' || text.Substring(i).StartsWith("datetime'"))
                {
                    i = text.IndexOf('\'', i) + 1;
                    while (i < text.Length && !(text[i] == '\'' && (i + 1 >= text.Length || text[i + 1] != '\''))) i += text[i] == '\'' ? 2 : 1;
                    i++;
                }
                else while (i < text.Length && text[i] != '~' && text[i] != ')') i++;
                tokens.Add(text.Substring(start, Math.Min(i, text.Length) - start));
            }
        }

        public static IList<IFilterDescriptor> Parse(string text)
        {
            if (string.IsNullOrEmpty(text)) return new List<IFilterDescriptor>();
            return new List<IFilterDescriptor> { new FilterParser(text).Expression() };
        }

        private string Peek(int ahead = 0) => position + ahead < tokens.Count ? tokens[position + ahead] : null;

        private IFilterDescriptor Expression() => Composite(FilterCompositionLogicalOperator.Or, () => Composite(FilterCompositionLogicalOperator.And, Term));

        private IFilterDescriptor Composite(FilterCompositionLogicalOperator logic, Func<IFilterDescriptor> operand)
        {
            var first = operand();
            var word = logic.ToString().ToLowerInvariant();
            if (!(Peek() == "~" && Peek(1) == word)) return first;
            var composite = new CompositeFilterDescriptor { LogicalOperator = logic };
            composite.FilterDescriptors.Add(first);
            while (Peek() == "~" && Peek(1) == word)
            {
                position += 2;
                Expect("~");
                composite.FilterDescriptors.Add(operand());
            }
            return composite;
        }

        private IFilterDescriptor Term()
        {
            if (Peek() == "(")
            {
                position++;
                var inner = Expression();
                Expect(")");
                return inner;
            }
            var member = tokens[position++];
            Expect("~");
            var op = tokens[position++];
            Expect("~");
            return new FilterDescriptor { Member = member, Operator = op, Value = Value(tokens[position++]) };
        }

        private void Expect(string token)
        {
            if (Peek() != token) throw new FormatException("Expected '" + token + "' in the filter at token " + position);
            position++;
        }

        private static object Value(string token)
        {
            if (token.StartsWith("'")) return token.Substring(1, token.Length - 2).Replace("''", "'");
            if (token.StartsWith("datetime'"))
                return DateTime.ParseExact(token.Substring(9, token.Length - 10), "yyyy-MM-ddTHH-mm-ss", CultureInfo.InvariantCulture);
            if (token == "true" || token == "false") return token == "true";
            if (token == "null" || token == "undefined") return null;
            return decimal.Parse(token, CultureInfo.InvariantCulture);
        }
    }
}

namespace Kendo.Mvc.UI
{
    public class DataSourceRequest
    {
        public int Page { get; set; } = 1;
        public int PageSize { get; set; }
        public IList<SortDescriptor> Sorts { get; set; } = new List<SortDescriptor>();
        public IList<IFilterDescriptor> Filters { get; set; } = new List<IFilterDescriptor>();
        public IList<GroupDescriptor> Groups { get; set; } = new List<GroupDescriptor>();
        public IList<AggregateDescriptor> Aggregates { get; set; } = new List<AggregateDescriptor>();
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class DataSourceRequestAttribute : ModelBinderAttribute
    {
        public DataSourceRequestAttribute() : base(typeof(DataSourceRequestModelBinder)) { }
    }

    public class DataSourceRequestModelBinder : IModelBinder
    {
        public Task BindModelAsync(ModelBindingContext bindingContext)
        {
            string Get(string key) => bindingContext.ValueProvider.GetValue(key).FirstValue;
            IEnumerable<string[]> Pairs(string key) => (Get(key) ?? "").Split('~', StringSplitOptions.RemoveEmptyEntries)
                .Select(p => new[] { p.Substring(0, p.LastIndexOf('-')), p.Substring(p.LastIndexOf('-') + 1) });

            var request = new DataSourceRequest
            {
                Page = int.TryParse(Get("page"), out var page) ? page : 1,
                PageSize = int.TryParse(Get("pageSize"), out var size) ? size : 0,
                Sorts = Pairs("sort").Select(p => new SortDescriptor { Member = p[0], SortDirection = Direction(p[1]) }).ToList(),
                Groups = Pairs("group").Select(p => new GroupDescriptor { Member = p[0], SortDirection = Direction(p[1]) }).ToList(),
                Aggregates = Pairs("aggregate").Select(p => new AggregateDescriptor { Member = p[0], AggregateMethodName = p[1] }).ToList(),
                Filters = FilterParser.Parse(Get("filter")),
            };
            bindingContext.Result = ModelBindingResult.Success(request);
            return Task.CompletedTask;
        }

        private static ListSortDirection Direction(string dir) => dir == "desc" ? ListSortDirection.Descending : ListSortDirection.Ascending;
    }
}
