// Stand-in for the Moonlit framework (not served by any registry): only the members this project uses.
// RedisClient talks to a real redis-server through StackExchange.Redis; the address comes from the
// SYSATO_REDIS environment variable, and is this machine's loopback when it is not set.
using System;
using System.Threading.Tasks;
using StackExchange.Redis;

namespace Moonlit.RedisClient
{
    public interface IRedisClient
    {
        Task<long> IncrAsync(string key);

        Task ExpireAsync(string key, TimeSpan timeSpan);
    }

    public class RedisClient : IRedisClient
    {
        private readonly IDatabase _database;

        public RedisClient()
        {
            var configuration = Environment.GetEnvironmentVariable("SYSATO_REDIS") ?? "127.0.0.1:6379";
            _database = ConnectionMultiplexer.Connect(configuration).GetDatabase();
        }

        public Task<long> IncrAsync(string key)
        {
            return _database.StringIncrementAsync(key);
        }

        public Task ExpireAsync(string key, TimeSpan timeSpan)
        {
            return _database.KeyExpireAsync(key, timeSpan);
        }
    }
}
