/*
 * Memoizes lookups by long id: the first Get for an id calls the supplied getter and stores the
 * result in a per-instance dictionary, and later calls return the stored value.
 */
using System;
using System.Collections.Generic;
using Moonlit;

namespace Sysato.Sample
{
    public class CacheGetter<T>
    {
        private Dictionary<long, T> _cache = new();
        private readonly Func<long, T> _getter;

        public CacheGetter(Func<long, T> getter)
        {
            _getter = getter;
        }

        public T Get(long id)
        {
            if (!_cache.ContainsKey(id))
            {
                var r = _getter.Invoke(id);
                // A null result is not stored; it raises a validation exception, so each later Get
                // for that id calls the getter again.
                if (r == null)
                {
                    throw new MoonlitValidationException($"对象#{id}不存在");
                }

                _cache[id] = r;
            }

            return _cache[id];
        }
    }
}
