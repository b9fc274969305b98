/*
 * Converts between string lists and comma-wrapped text. ArrayToString produces ",a,b," and
 * StringToArray splits on commas while dropping empty pieces. The two round-trip for non-empty
 * items that contain no commas.
 */
using System;
using System.Collections.Generic;

namespace Sysato.Sample.Utilities
{
    public static class StringUtility
    {
        /// <summary>
        /// 生成ID字段
        /// </summary>
        /// <param name="idList"></param>
        /// <returns></returns>
        public static string ArrayToString(IList<string> idList)
        {
            if (idList == null)
            {
                // A null list gives "", while an empty list gives ",,". StringToArray turns both
                // back into an empty array.
                return "";
            }
            return "," + string.Join(",", idList) + ",";
        }

        public static string[] StringToArray(string s)
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                return Array.Empty<string>();
            }
            return s.Split(",", StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
