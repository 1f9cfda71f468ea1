/*
 * Checks, without the web host, how DataSourceRequestModelBinder turns grid form fields into a
 * DataSourceRequest and how ToDataSourceResult applies that request to an in-memory list. Bind
 * wraps key/value pairs in a form value provider, runs the binder and returns the bound model. The
 * tests then inspect the sorts and the nested filter tree, or run the request against the three
 * States and compare the names that come back.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Kendo.Mvc;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.Extensions.Primitives;
using Xunit;

namespace Indigo.Sinapsis.UI.WebAdmin.Tests
{
    /// <summary>The Kendo stand-in's request binder and ToDataSourceResult, which every grid read rests on.</summary>
    public class DataSourceTests
    {
        public class Country { public string CountryName { get; set; } }
        public class State { public string StateName { get; set; } public int Rank { get; set; } public Country Country { get; set; } }

        /// <summary>
        /// Ranks 3, 1 and 2 give a numeric order that differs from the alphabetical one. Two rows
        /// share a country, which lets one case filter on a nested member.
        /// </summary>
        private static readonly List<State> States = new List<State>
        {
            new State { StateName = "Jalisco", Rank = 3, Country = new Country { CountryName = "México" } },
            new State { StateName = "Texas", Rank = 1, Country = new Country { CountryName = "Estados Unidos" } },
            new State { StateName = "Yucatán", Rank = 2, Country = new Country { CountryName = "México" } },
        };

        private static async Task<DataSourceRequest> Bind(params (string Key, string Value)[] values)
        {
            // Only the value provider is set, and it reads with the invariant culture, so the
            // culture of the test machine does not affect how numbers in the values are parsed.
            var context = new DefaultModelBindingContext
            {
                ValueProvider = new FormValueProvider(BindingSource.Form,
                    new FormCollection(values.ToDictionary(v => v.Key, v => new StringValues(v.Value))), CultureInfo.InvariantCulture),
            };
            await new DataSourceRequestModelBinder().BindModelAsync(context);
            return (DataSourceRequest)context.Result.Model;
        }

        [Fact]
        public async Task BinderReadsSortsAndNestedAndOrFilterGroups()
        {
            // Sorts are separated by ~ and end in -asc or -desc. In the filter, a doubled quote
            // inside quotes stands for one quote, a ~ inside quotes is literal text, and the
            // parentheses nest the or-clause under the and.
            var request = await Bind(("page", "2"), ("pageSize", "10"), ("sort", "Country.CountryName-asc~StateName-desc"),
                ("filter", "Country.CountryName~eq~'O''Higgins'~and~(Rank~eq~1~or~StateName~contains~'a~b')"));
            Assert.Equal(2, request.Page);
            Assert.Equal(new[] { "Country.CountryName", "StateName" }, request.Sorts.Select(s => s.Member));
            Assert.Equal(ListSortDirection.Descending, request.Sorts[1].SortDirection);

            var and = Assert.IsType<CompositeFilterDescriptor>(request.Filters.Single());
            Assert.Equal(FilterCompositionLogicalOperator.And, and.LogicalOperator);
            var country = Assert.IsType<FilterDescriptor>(and.FilterDescriptors[0]);
            // 'O''Higgins' must bind as O'Higgins, with one quote.
            Assert.Equal(("Country.CountryName", "eq", (object)"O'Higgins"), (country.Member, country.Operator, country.Value));
            var or = Assert.IsType<CompositeFilterDescriptor>(and.FilterDescriptors[1]);
            Assert.Equal(FilterCompositionLogicalOperator.Or, or.LogicalOperator);
            // An unquoted number binds as the decimal 1m, not as a string or an int.
            Assert.Equal(1m, ((FilterDescriptor)or.FilterDescriptors[0]).Value);
            Assert.Equal("a~b", ((FilterDescriptor)or.FilterDescriptors[1]).Value);
        }

        /// <summary>
        /// The rows are sorted by StateName. contains 'S', startswith 't' and eq 'méxico' all match
        /// despite the different letter case, which shows that string operators ignore case. In the
        /// last case, Rank &gt; 1 keeps Jalisco (3) and Yucatán (2), and neither is in Perú.
        /// </summary>
        [Theory]
        [InlineData("StateName~contains~'S'", "Jalisco,Texas")]
        [InlineData("StateName~startswith~'t'", "Texas")]
        [InlineData("Country.CountryName~eq~'méxico'", "Jalisco,Yucatán")]
        [InlineData("Rank~eq~2", "Yucatán")]
        [InlineData("Rank~gt~1~and~Country.CountryName~neq~'Perú'", "Jalisco,Yucatán")]
        public async Task FiltersStringsAndNumbers(string filter, string expected)
        {
            var result = States.ToDataSourceResult(await Bind(("filter", filter), ("sort", "StateName-asc")));
            Assert.Equal(expected, string.Join(",", result.Data.Cast<State>().Select(s => s.StateName)));
        }

        [Fact]
        public async Task SortsBothWaysAndPagesPastTheEnd()
        {
            // Sorting by country descending puts México before Estados Unidos. Inside México, rank
            // ascending puts Yucatán (2) before Jalisco (3). Page 1 of size 2 keeps those two,
            // while Total still counts all 3 rows before paging.
            var result = States.ToDataSourceResult(await Bind(("sort", "Country.CountryName-desc~Rank-asc"), ("page", "1"), ("pageSize", "2")));
            Assert.Equal(new[] { "Yucatán", "Jalisco" }, result.Data.Cast<State>().Select(s => s.StateName));
            Assert.Equal(3, result.Total);

            // Page 3 of size 2 skips 4 rows, which is more than the 3 there are, so the page is
            // empty while Total stays 3.
            result = States.ToDataSourceResult(await Bind(("page", "3"), ("pageSize", "2")));
            Assert.Empty(result.Data.Cast<State>());
            Assert.Equal(3, result.Total);
        }
    }
}
