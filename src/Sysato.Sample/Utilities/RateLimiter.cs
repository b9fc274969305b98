/*
 * Limits calls per Redis key within a fixed window. Check increments the key's counter, starts the
 * window's expiry on the first call and throws a validation exception once the count passes the
 * limit. Clear expires the key so that counting starts over.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Moonlit;
using Moonlit.DependencyInjection;
using Moonlit.RedisClient;

namespace Sysato.Sample.Utilities
{
    public class RateLimiter : ITransientDependency
    {
        private readonly IRedisClient _redisClient;
        private readonly ILogger _logger;

        public RateLimiter(IRedisClient redisClient, ILogger<RateLimiter> logger)
        {
            _redisClient = redisClient;
            _logger = logger;
        }

        /// <summary>
        /// 超过速率则抛出异常
        /// </summary>
        /// <param name="key">计数器，也作为Redis的key</param>
        /// <param name="limit">两次设置间隔内可以有几个入列操作</param>
        /// <param name="timeSpan">两次设置的间隔</param>
        /// <returns></returns>
        public async Task Check(string key, int limit, TimeSpan timeSpan, string message = "您的请求过于频繁")
        {
            // Check and Clear both trim the key, so they address the same Redis entry even when
            // callers pass surrounding spaces.
            key = key.Trim();
            long count = await _redisClient.IncrAsync(key);
            // Expiry is set only when this increment created the key, so the window runs from the
            // first call and later calls do not extend it. Example: with limit 3 and 60 seconds,
            // calls 1 to 3 pass, a fourth call within that minute throws, and after expiry the
            // count restarts at 1.
            if (count == 1)
            {
                await _redisClient.ExpireAsync(key, timeSpan);
            }
            // A rejected call has already been counted, so further attempts keep raising the
            // counter until the key expires.
            if (count > limit)
            {
                throw new MoonlitValidationException(message);
            }
        }

        /// <summary>
        /// 清除过期时间
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public async Task Clear(string key)
        {
            // A zero expiry removes the key, so the next Check opens a new window at count 1.
            await _redisClient.ExpireAsync(key.Trim(), TimeSpan.FromSeconds(0));
        }
    }
}
