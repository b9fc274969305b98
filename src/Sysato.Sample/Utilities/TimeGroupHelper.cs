/*
 * Captures the local time once at construction and derives fixed boundaries from it: today's
 * midnight, seven days before that, and the first of the month. The Is* checks test whether a time
 * falls in a half-open range from one of these boundaries to a caller-supplied end.
 */
using System;

namespace Sysato.Sample.Utilities
{
    public class TimeGroupHelper
    {
        private DateTime _now;
        private DateTime _today;
        private DateTime _thisWeek;
        private DateTime _thisMonth;

        public TimeGroupHelper()
        {
            // The boundaries never move after construction, so an instance kept across midnight or
            // a month change still reports the old day.
            _now = DateTime.Now;
            _today = _now.Date;
            // This is a rolling seven days back from midnight, not the start of a calendar week.
            // On a Wednesday it is the previous Wednesday at 00:00.
            _thisWeek = _today.AddDays(-7);
            _thisMonth = GetMonthStart(_now);
        }

        public DateTime ThisMonth => _thisMonth;

        public DateTime Today => _today;

        public DateTime Now => _now;

        public DateTime ThisWeek => _thisWeek;

        public DateTime GetMonthStart(DateTime now)
        {
            return new DateTime(now.Year, now.Month, 1, 0, 0, 0);
        }

        public bool IsToday(DateTime dateTime, DateTime end)
        {
            // The start is inclusive and the end exclusive. An end at or before the start makes
            // every value fail.
            return Today <= dateTime && dateTime < end;
        }

        public bool IsThisWeek(DateTime dateTime, DateTime end)
        {
            return _thisWeek <= dateTime && dateTime < end;
        }

        public bool IsThisMonth(DateTime dateTime, DateTime end)
        {
            return _thisMonth <= dateTime && dateTime < end;
        }
    }
}
