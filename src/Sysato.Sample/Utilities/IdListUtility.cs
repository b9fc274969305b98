/*
 * Converts between id lists and comma-separated text. StringIdList parses "1,2,3" into longs, and
 * IdListToString joins ids between a leading and a trailing comma. TrimNull drops null entries
 * from nullable id sequences.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sysato.Sample.Utilities
{
    public static class IdListUtility
    {
        /// <summary>
        /// 将可空 long 类型的集合, 去掉 null 的元素, 并转换为不可空集合
        /// </summary>
        /// <param name="list">可空列表</param>
        /// <returns>不可空列表</returns>
        public static List<long> TrimNull(this IEnumerable<long?> list)
        {
            return list.Where(x => x != null).Select(x => x.Value).ToList();
        }

        /// <summary>
        /// 字符串转 ID 列表
        /// </summary>
        /// <param name="s">"1,2,3,4"</param>
        /// <returns></returns>
        public static List<long> StringIdList(string s)
        {
            List<long> idList;
            if (!string.IsNullOrWhiteSpace(s))
            {
                // Empty pieces from doubled or edge commas are skipped, so ",1,2," parses to [1,
                // 2], which matches IdListToString output. A non-numeric piece makes
                // Convert.ToInt64 throw.
                idList = s.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(x => Convert.ToInt64(x)).ToList();
            }
            else
            {
                idList = new List<long>();
            }
            return idList;
        }

        public static string IdListToString(IEnumerable<long> longIdList)
        {
            // Every id ends up bounded by commas on both sides, so a search for ",3," cannot match
            // 13 or 31. An empty list yields ",,".
            return "," + string.Join(",", longIdList) + ",";
        }

        public static string IdListToString(IEnumerable<int> intIdList)
        {
            return "," + string.Join(",", intIdList) + ",";
        }
    }
}
