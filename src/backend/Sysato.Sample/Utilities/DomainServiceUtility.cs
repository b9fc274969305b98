/*
 * Repository extensions that switch an aggregate's enabled flag by id. Each looks the entity up,
 * throws a validation exception with the given message (or a default one) when it is absent, and
 * reports whether the state actually changed.
 */
using System.Linq;
using Moonlit.Data;
using Sysato.Sample.Domain;
using Moonlit;

namespace Sysato.Sample.Utilities
{
    public static class DomainServiceUtility
    {
        public static bool Enable<T>(this IRepository<T> repo, long id) where T : AggregateRoot, IIsEnabled
        {
            return Enable(repo, id, "数据没有找到");
        }
        
        public static bool Enable<T>(this IRepository<T> repo, long id, string error) where T : AggregateRoot, IIsEnabled
        {
            // Returns true only when the flag flips; an entity already in the target state is left
            // alone and false is returned, so repeated calls change nothing.
            var m = repo.GetQuery(attach: false).FirstOrDefault(x => x.Id == id);
            if (m == null)
            {
                throw new MoonlitValidationException(error);
            }

            if (!m.IsEnabled)
            {
                // The flag is set before Enable() is invoked on the entity; Disable below follows
                // the same order.
                m.IsEnabled = true;
                m.Enable();
                return true;
            }

            return false;
        }
        
        public static bool Disable<T>(this IRepository<T> repo, long id) where T : AggregateRoot, IIsEnabled
        {
            return Disable(repo, id, "数据没有找到");
        }

        public static bool Disable<T>(this IRepository<T> repo, long id, string error) where T : AggregateRoot, IIsEnabled
        {
            var m = repo.GetQuery(attach: false).FirstOrDefault(x => x.Id == id);
            if (m == null)
            {
                throw new MoonlitValidationException(error);
            }

            if (m.IsEnabled)
            {
                m.IsEnabled = false;
                m.Disable();
                return true;
            }

            return false;
        }
    }
}
