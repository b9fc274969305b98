/*
 * Supplies an IQueryable for any reference type T to build queries on.
 */
using System.Linq;

namespace Sysato.Sample
{
    public interface ISearchDb
    {
        IQueryable<T> GetQuery<T>()
            where T : class;
    }
}
