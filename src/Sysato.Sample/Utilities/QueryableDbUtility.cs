/*
 * Loads every entity whose Id is among the given nullable ids, in one filtered query.
 */
using Sysato.Sample.Domain;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Sysato.Sample.Utilities
{
    public static class QueryableDbUtility
    {
        public static List<T> GetByIds<T>(this IQueryable<T> query, params long?[] idArray)
          where T : EntityBase, IId
        {
            // Null and zero ids are dropped before the query is built.
            var idList = idArray.Where(x => x != null && x != 0).ToList();//过滤掉null的id
            // If no usable id remains, the method returns an empty list without touching the
            // database. A duplicate id still matches its row only once.
            if (idList.Count == 0)
            {
                return new List<T>();
            }
            //动态生成拉姆达表达式，可以将多个id合并到一个请求里面
            return query.Where(x => idList.Contains(x.Id)).ToList();
        }
    }
}
