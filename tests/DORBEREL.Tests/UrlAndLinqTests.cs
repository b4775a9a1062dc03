/*
 * Holds two StringBuildUrl classes, aliased AppUrl and FrameworkUrl, to the same results. Both
 * join query parts, append dictionary pairs URL-encoded, and look up a query value by key. Also
 * checks LinqExtensions: Where with a flag that switches filtering on or off, and And/Or, which
 * merge predicate expressions into one lambda.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Xunit;
using AppUrl = DORBEREL.Utils.StringBuildUrl;
using FrameworkUrl = Framework.Extensions.StringBuildUrl;

namespace DORBEREL.Tests
{
    public class UrlAndLinqTests
    {
        [Fact]
        public void QueriesGetOneQuestionMarkThenAmpersands()
        {
            Assert.Equal("http://a/p?x=1&y=2", AppUrl.BuildUrl("http://a/p", "x=1", "y=2"));
            // A base that already ends in "?x=1&" gets "y=2" with no doubled or extra separator.
            Assert.Equal("http://a/p?x=1&y=2", AppUrl.BuildUrl("http://a/p?x=1&", new[] { "y=2" }));
            Assert.Equal("http://a/p?x=1&y=2", FrameworkUrl.BuildUrl("http://a/p", "x=1", "y=2"));
            Assert.Equal("http://a/p?x=1&y=2", FrameworkUrl.BuildUrl("http://a/p?x=1&", new[] { "y=2" }));
        }

        [Fact]
        public void DictionariesAppendPairsAfterTheRightSeparator()
        {
            var param = new Dictionary<string, object> { { "id", 7 } };
            // The dictionary form ends every pair with '&'. It adds '?' when the URL has no query,
            // and '&' first when it has one.
            Assert.Equal("http://a/p?id=7&", AppUrl.BuildUrl("http://a/p", param));
            Assert.Equal("http://a/p?x=1&id=7&", FrameworkUrl.BuildUrl("http://a/p?x=1", param));

            var lists = new Dictionary<string, List<string>> { { "ids", new List<string> { "1", "2" } } };
            // A list value is written as JSON ["1","2"] and then percent-encoded: [ is %5B, " is
            // %22, the comma is %2C and ] is %5D.
            Assert.Equal("http://a/p?ids=%5B%221%22%2C%222%22%5D&", AppUrl.BuildUrl("http://a/p", lists));
            Assert.Equal("http://a/p?ids=%5B%221%22%2C%222%22%5D&", FrameworkUrl.BuildUrl("http://a/p", lists));

            var texts = new Dictionary<string, object> { { "q", "a&b=c #d é" }, { "n", null } };
            // Reserved characters are encoded, space becomes %20 rather than +, and é becomes its
            // UTF-8 bytes %C3%A9. A null value still writes its key, as "n=".
            Assert.Equal("http://a/p?q=a%26b%3Dc%20%23d%20%C3%A9&n=&", AppUrl.BuildUrl("http://a/p", texts));
            Assert.Equal("http://a/p?q=a%26b%3Dc%20%23d%20%C3%A9&n=&", FrameworkUrl.BuildUrl("http://a/p", texts));
        }

        [Fact]
        public void KeyLookupReadsTheQueryValueOrEmpty()
        {
            // With a bare key as second argument, BuildUrl reads that key's value. A key that is
            // absent, or a URL with no query, gives "".
            Assert.Equal("2", AppUrl.BuildUrl("http://a/p?x=1&y=2", "y"));
            Assert.Equal("", AppUrl.BuildUrl("http://a/p?x=1", "y"));
            Assert.Equal("", AppUrl.BuildUrl("http://a/p", "y"));
            Assert.Equal("2", FrameworkUrl.BuildUrl("http://a/p?x=1&y=2", "y"));
            Assert.Equal("", FrameworkUrl.BuildUrl("http://a/p?x=1", "y"));
            Assert.Equal("", FrameworkUrl.BuildUrl("http://a/p", "y"));

            // The first "x" wins. Its value keeps everything after the first '=', so "x=a=b" gives
            // "a=b", and a key with no '=' such as "debug" gives "".
            Assert.Equal("a=b", AppUrl.BuildUrl("http://a/p?debug&x=a=b&x=2", "x"));
            Assert.Equal("", AppUrl.BuildUrl("http://a/p?debug&x=a=b&x=2", "debug"));
            Assert.Equal("a=b", FrameworkUrl.BuildUrl("http://a/p?debug&x=a=b&x=2", "x"));
            Assert.Equal("", FrameworkUrl.BuildUrl("http://a/p?debug&x=a=b&x=2", "debug"));
        }

        [Fact]
        public void WhereFiltersOnlyWhenTheConditionHolds()
        {
            var numbers = new[] { 1, 2, 3, 4 };
            Assert.Equal(new[] { 2, 4 }, numbers.Where(n => n % 2 == 0, true));
            // With the flag false, the sequence comes back unfiltered.
            Assert.Equal(numbers, numbers.Where(n => n % 2 == 0, false));
            Assert.Equal(new[] { 2, 4 }, numbers.AsQueryable().Where(n => n % 2 == 0, true));
            Assert.Equal(numbers, numbers.AsQueryable().Where(n => n % 2 == 0, false));
        }

        [Fact]
        public void AndOrCombineOverOneParameter()
        {
            Expression<Func<int, bool>> even = n => n % 2 == 0;
            Expression<Func<int, bool>> big = x => x > 2;
            var numbers = new[] { 1, 2, 3, 4 };

            // True() seeds an And chain that keeps everything, so only n even and greater than 2
            // remains: 4.
            Assert.Equal(new[] { 4 }, numbers.AsQueryable().Where(LinqExtensions.True<int>().And(even).And(big)));
            // False() seeds an Or chain that keeps nothing, so 2 (even), 3 (big) and 4 pass.
            Assert.Equal(new[] { 2, 3, 4 }, numbers.AsQueryable().Where(LinqExtensions.False<int>().Or(even).Or(big)));
            // The combined lambda has a single parameter even though even and big name theirs n
            // and x.
            Assert.Single(even.And(big).Parameters);

            Expression<Func<int[], bool>> anyBig = x => x.Any(i => i > 2);
            var lists = new[] { new[] { 1 }, new[] { 3 }, new int[0] };
            // The inner lambda i => i > 2 keeps its own parameter through combining; only {3} has
            // an element above 2.
            Assert.Equal(new[] { lists[1] }, lists.AsQueryable().Where(LinqExtensions.True<int[]>().And(anyBig)));
            // The empty array passes through the Length == 0 branch of the Or.
            Assert.Equal(new[] { lists[1], lists[2] }, lists.AsQueryable().Where(anyBig.Or(x => x.Length == 0)));
        }
    }
}
