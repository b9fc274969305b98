// Stand-in for the Moonlit framework (not served by any registry): only the members this project uses.
// The database is not rebuilt: MemoryRepository holds the entities given to it in memory.
using System.Collections.Generic;
using System.Linq;

namespace Moonlit.Data
{
    public interface IRicherEntity
    {
    }

    public interface IEntity<TKey>
    {
    }

    public interface IAuditObject
    {
    }

    public interface IRepository<T>
    {
        IQueryable<T> GetQuery(bool attach);
    }

    /// <summary>
    /// 内存中的仓储，查询返回的就是交给它的实体本身
    /// </summary>
    public class MemoryRepository<T> : IRepository<T>
    {
        private readonly List<T> _entities;

        public MemoryRepository(params T[] entities)
        {
            _entities = entities.ToList();
        }

        public IQueryable<T> GetQuery(bool attach)
        {
            return _entities.AsQueryable();
        }
    }
}
