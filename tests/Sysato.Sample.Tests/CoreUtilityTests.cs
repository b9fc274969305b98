/*
 * Unit tests for the list, string and time helpers: converting ids to and from comma-wrapped
 * strings, filtering a query by ids, and the day, week and month bounds of TimeGroupHelper.
 */
using System;
using System.Linq;
using Sysato.Sample.Domain;
using Sysato.Sample.Utilities;
using Xunit;

namespace Sysato.Sample.Tests
{
    public class CoreUtilityTests
    {
        /// <summary>
        /// Minimal entity with an Id, so GetByIds can filter an in-memory query of it.
        /// </summary>
        private class Item : EntityBase, IId
        {
            public long Id { get; set; }
        }

        [Fact]
        public void IdAndStringListsConvertBothWays()
        {
            // Empty segments between commas are skipped, and the string form wraps the ids in
            // leading and trailing commas for both long and int lists.
            Assert.Equal(new long[] { 1, 2, 3 }, IdListUtility.StringIdList(",1,2,,3,"));
            Assert.Equal(",1,2,", IdListUtility.IdListToString(new long[] { 1, 2 }));
            Assert.Equal(",1,2,", IdListUtility.IdListToString(new[] { 1, 2 }));
            Assert.Equal(new long[] { 1, 3 }, new long?[] { 1, null, 3 }.TrimNull());
            Assert.Equal(",a,b,", StringUtility.ArrayToString(new[] { "a", "b" }));
            Assert.Equal(new[] { "a", "b" }, StringUtility.StringToArray(",a,,b,"));
        }

        [Fact]
        public void NullOrBlankListsAreEmpty()
        {
            Assert.Empty(IdListUtility.StringIdList(null));
            Assert.Empty(IdListUtility.StringIdList(" "));
            Assert.Empty(StringUtility.StringToArray(null));
            Assert.Empty(StringUtility.StringToArray(" "));
            Assert.Equal("", StringUtility.ArrayToString(null));
        }

        [Fact]
        public void GetByIdsSkipsNullAndZeroIds()
        {
            var query = new[] { new Item { Id = 1 }, new Item { Id = 2 }, new Item { Id = 3 } }.AsQueryable();

            // Null and zero ids are dropped before filtering; when none remain the result is empty
            // rather than every row.
            Assert.Equal(new long[] { 1, 3 }, query.GetByIds(1, null, 0, 3).Select(x => x.Id));
            Assert.Empty(query.GetByIds(null, 0));
        }

        [Fact]
        public void TimeGroupHelperGroupsByDayWeekAndMonth()
        {
            var helper = new TimeGroupHelper();

            Assert.Equal(helper.Now.Date, helper.Today);
            // ThisWeek is seven days before today, not the start of a calendar week.
            Assert.Equal(helper.Today.AddDays(-7), helper.ThisWeek);
            Assert.Equal(new DateTime(helper.Now.Year, helper.Now.Month, 1), helper.ThisMonth);
            // The expectations fit a range from the period start inclusive up to the second
            // argument exclusive, so a time equal to the second argument does not count.
            Assert.True(helper.IsToday(helper.Now, helper.Now.AddSeconds(1)));
            Assert.False(helper.IsToday(helper.Today.AddSeconds(-1), helper.Now));
            Assert.False(helper.IsToday(helper.Now, helper.Now));
            Assert.True(helper.IsThisWeek(helper.Today.AddDays(-3), helper.Now));
            Assert.False(helper.IsThisWeek(helper.Today.AddDays(-8), helper.Now));
            Assert.True(helper.IsThisMonth(helper.ThisMonth, helper.Now.AddSeconds(1)));
        }
    }
}
