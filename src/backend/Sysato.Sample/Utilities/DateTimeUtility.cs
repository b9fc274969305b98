/*
 * Moves a time into a daily window: earlier than today's start gives today's start, later than
 * today's end gives tomorrow's start, otherwise the time is returned unchanged.
 */
using System;

namespace Sysato.Sample.Utilities
{
    public static class DateTimeUtility
    {
        public static DateTime GetTimeBetween(this DateTime now, TimeSpan start, TimeSpan end)
        {
            // Both bounds come from DateTime.Today, not from now's own date; with a 09:00–18:00
            // window, 07:30 gives 09:00 today and 19:00 gives 09:00 tomorrow, while exactly 09:00
            // or 18:00 stays as is.
            if (now < DateTime.Today.Add(start))
            {
                return DateTime.Today.Add(start);
            }

            if (now > DateTime.Today.Add(end))
            {
                return DateTime.Today.AddDays(1).Add(start);
            }

            return now;
        }
    }
}
