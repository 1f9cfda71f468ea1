// Stand-in for Telerik UI for ASP.NET Core (Kendo.Mvc), written from this project's calls:
// ToDataSourceResult applies a DataSourceRequest's filters, sorts, aggregates and paging to a query
// through expression trees over (nested) member paths.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace Kendo.Mvc.UI
{
    public class DataSourceResult
    {
        public IEnumerable Data { get; set; }
        public int Total { get; set; }
        public IEnumerable<AggregateResult> AggregateResults { get; set; }
        public object Errors { get; set; }
    }

    public class AggregateResult
    {
        public string Member { get; set; }
        public string AggregateMethodName { get; set; }
        public object Value { get; set; }
    }
}

namespace Kendo.Mvc.Extensions
{
    public static class QueryableExtensions
    {
        public static DataSourceResult ToDataSourceResult<T>(this IEnumerable<T> source, DataSourceRequest request)
            => source.AsQueryable().ToDataSourceResult(request);

        public static DataSourceResult ToDataSourceResult<T>(this IEnumerable<T> source, DataSourceRequest request, ModelStateDictionary modelState)
        {
            var result = source.ToDataSourceResult(request);
            if (!modelState.IsValid)
                result.Errors = modelState.Where(e => e.Value.Errors.Count > 0)
                    .ToDictionary(e => e.Key, e => (object)new { errors = e.Value.Errors.Select(x => x.ErrorMessage).ToArray() });
            return result;
        }

        public static DataSourceResult ToDataSourceResult<T>(this IQueryable<T> source, DataSourceRequest request)
        {
            var item = Expression.Parameter(typeof(T), "item");
            foreach (var filter in request.Filters)
                source = source.Where(Expression.Lambda<Func<T, bool>>(Filter(item, filter), item));

            var result = new DataSourceResult { Total = source.Count() };
            result.AggregateResults = request.Aggregates.Select(a => Aggregate(source, item, a)).ToList();

            // Group descriptors only add leading sort keys here, so the returned data is always a
            // flat list of rows, unlike Kendo, which returns the rows nested in groups when the
            // request has groups.
            var sorts = request.Groups.Concat(request.Sorts).ToList();
            for (var i = 0; i < sorts.Count; i++)
            {
                var key = Expression.Lambda(Member(item, sorts[i].Member), item);
                var method = (i == 0 ? "OrderBy" : "ThenBy") + (sorts[i].SortDirection == ListSortDirection.Descending ? "Descending" : "");
                source = source.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable), method,
                    new[] { typeof(T), key.ReturnType }, source.Expression, Expression.Quote(key)));
            }
            if (request.PageSize > 0)
                source = source.Skip((Math.Max(request.Page, 1) - 1) * request.PageSize).Take(request.PageSize);
            result.Data = source.ToList();
            return result;
        }

        private static Expression Member(Expression item, string path)
            => path.Split('.').Aggregate(item, Expression.PropertyOrField);

        private static AggregateResult Aggregate<T>(IQueryable<T> source, ParameterExpression item, AggregateDescriptor aggregate)
        {
            var name = aggregate.AggregateMethodName.ToLowerInvariant();
            object value;
            if (name == "count") value = source.Count();
            else
            {
                var member = Member(item, aggregate.Member);
                var selector = Expression.Lambda(Expression.Convert(member, typeof(decimal?)), item);
                var method = name == "sum" ? "Sum" : name == "average" ? "Average" : name == "min" ? "Min" : "Max";
                var call = method == "Sum" || method == "Average"
                    ? Expression.Call(typeof(Queryable), method, new[] { typeof(T) }, source.Expression, Expression.Quote(selector))
                    : Expression.Call(typeof(Queryable), method, new[] { typeof(T), typeof(decimal?) }, source.Expression, Expression.Quote(selector));
                value = source.Provider.Execute(call);
            }
            return new AggregateResult { Member = aggregate.Member, AggregateMethodName = name, Value = value };
        }

        private static Expression Filter(ParameterExpression item, IFilterDescriptor descriptor)
        {
            if (descriptor is CompositeFilterDescriptor composite)
                return composite.FilterDescriptors.Select(f => Filter(item, f))
                    .Aggregate(composite.LogicalOperator == FilterCompositionLogicalOperator.And ? (Func<Expression, Expression, Expression>)Expression.AndAlso : Expression.OrElse);

            var filter = (FilterDescriptor)descriptor;
            var member = Member(item, filter.Member);
            var type = Nullable.GetUnderlyingType(member.Type) ?? member.Type;
            var op = filter.Operator.ToLowerInvariant();
            if (op == "isnull" || op == "isnotnull")
            {
                if (member.Type.IsValueType && type == member.Type) return Expression.Constant(op == "isnotnull");
                var isNull = Expression.Equal(member, Expression.Constant(null, member.Type));
                return op == "isnull" ? isNull : Expression.Not(isNull);
            }
            if (type == typeof(string))
            {
                var notNull = Expression.NotEqual(member, Expression.Constant(null, typeof(string)));
                if (op == "isempty") return Expression.Equal(member, Expression.Constant(""));
                if (op == "isnotempty") return Expression.AndAlso(notNull, Expression.NotEqual(member, Expression.Constant("")));
                var lower = Expression.Call(member, nameof(string.ToLower), Type.EmptyTypes);
                var value = Expression.Constant(Convert.ToString(filter.Value, CultureInfo.InvariantCulture)?.ToLower() ?? "");
                Expression test = op switch
                {
                    "contains" or "doesnotcontain" => Expression.Call(lower, nameof(string.Contains), Type.EmptyTypes, value),
                    "startswith" => Expression.Call(lower, nameof(string.StartsWith), Type.EmptyTypes, value),
                    "endswith" => Expression.Call(lower, nameof(string.EndsWith), Type.EmptyTypes, value),
                    _ => Compare(op, Expression.Call(typeof(string), nameof(string.Compare), Type.EmptyTypes, lower, value), Expression.Constant(0)),
                };
                return op == "doesnotcontain" ? Expression.OrElse(Expression.Not(notNull), Expression.Not(test)) : Expression.AndAlso(notNull, test);
            }
            var constant = Expression.Constant(ConvertValue(filter.Value, type), member.Type);
            return Compare(op, member, constant);
        }

        private static object ConvertValue(object value, Type type)
        {
            if (value == null) return null;
            if (type == typeof(Guid)) return Guid.Parse(value.ToString());
            if (type.IsEnum) return Enum.Parse(type, value.ToString());
            if (type == typeof(DateTime) && value is string s) return DateTime.Parse(s, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Any operator not listed here throws NotSupportedException in this stub. That includes
        /// isnullorempty and isnotnullorempty, which Kendo handles.
        /// </summary>
        private static Expression Compare(string op, Expression left, Expression right) => op switch
        {
            "eq" => Expression.Equal(left, right),
            "neq" => Expression.NotEqual(left, right),
            "lt" => Expression.LessThan(left, right),
            "lte" => Expression.LessThanOrEqual(left, right),
            "gt" => Expression.GreaterThan(left, right),
            "gte" => Expression.GreaterThanOrEqual(left, right),
            _ => throw new NotSupportedException("Filter operator " + op),
        };
    }
}
