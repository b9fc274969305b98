/*
 * Decimal helpers that truncate to a number of places, clamp at zero, round money to two places
 * and turn star totals into averages for display.
 */
using System;

namespace Sysato.Sample.Utilities
{
    public static class DecimalUtlity
    {
        /// <summary>格式化数字，保留小数位数</summary>
        public static decimal Scale(this decimal value, int scale)
        {
            // Formats with ten fixed decimals and then cuts the extra digits off the string, so
            // the value is truncated, not rounded: 1.23456 with scale 2 becomes "1.2345600000",
            // loses 8 characters and parses as 1.23.
            int pointSize = 10;
            var s = value.ToString("F" + pointSize);
            s = s.Substring(0, s.Length - (pointSize - scale));

            return decimal.Parse(s);
        }

        /// <summary>如果值小于0，则返回0</summary>
        public static decimal ZeroOrGreat(this decimal value)
        {
            if (value < 0)
            {
                return 0;
            }

            return value;
        }

        /// <summary>转换成金钱数</summary>
        public static decimal ToMoney(this decimal value)
        {
            return Round45(value, 2);
        }

        private static decimal Round45(decimal v, int x)
        {
            var isMinus = false;
            if (v < 0)
            {
                isMinus = true;
                v = -v;
            }

            decimal p = 1;
            for (var i = 1; i <= x; i++)
            {
                p *= 10;
            }

            // Rounds half away from zero by working on the absolute value: 2.345 becomes 234.5 +
            // 0.5 = 235, is floored and divided back to 2.35, and -2.345 gives -2.35.
            v = Math.Floor(v * p + 0.5m) / p;
            if (isMinus)
                v = -v;
            return v;
        }

        /// <summary>
        /// 计算星的个数，参与运算的数的个
        /// </summary>
        /// <param name="star"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static decimal CalcStar(long star, long count)
        {
            // With no ratings the average defaults to 5.
            if (count == 0)
            {
                return 5;
            }
            return ((decimal)star / count).ToStar();
        }

        /// <summary>
        /// 计算星个数，小数点后一位
        /// </summary>
        /// <param name="starTotal"></param>
        /// <param name="commentCountTotal"></param>
        /// <returns></returns>
        public static string CalcStarPercentString(int starTotal, int commentCountTotal)
        {
            if (commentCountTotal == 0)
            {
                // The fallback here is "1.0", while CalcStarString below falls back to "5.0".
                return "1.0";
            }
            return ((decimal)starTotal / commentCountTotal).ToStarString();
        }

        /// <summary>
        /// 计算星星个数，小数点后一位格式
        /// </summary>
        /// <param name="starTotal"></param>
        /// <param name="commentCountTotal"></param>
        /// <returns></returns>
        public static string CalcStarString(int starTotal, int commentCountTotal)
        {
            if (commentCountTotal == 0)
            {
                return "5.0";
            }
            return ((decimal)starTotal / commentCountTotal).ToStarString();
        }
        public static string ToStarString(this decimal value)
        {
            // Convert.ToInt32 rounds to the nearest integer, ties to even, before dividing back:
            // 4.36 → 43.6 → 44 → "4.4", and 4.25 → 42.5 → 42 → "4.2".
            return ((decimal)Convert.ToInt32(value * 10) / 10).ToString("F1");
        }

        public static int ToStar(this decimal value)
        {
            // The integer division then drops the tenths: 4.36 → 44 → 44 / 10 = 4, and 4.96 → 50 →
            // 5.
            return Convert.ToInt32(value * 10) / 10;
        }
    }
}
