/*
 * Integration tests for RateLimiter against a live Redis server: counting calls per key within a
 * time window, the exception once the limit is passed, clearing a key, expiry of the window and
 * trimming of keys.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging.Abstractions;
using Moonlit;
using Moonlit.RedisClient;
using Sysato.Sample.Utilities;
using Xunit;

namespace Sysato.Sample.Tests
{
    /// <summary>
    /// 需要本机的 redis-server（.ci/run 会启动它）
    /// </summary>
    public class RateLimiterTests
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own limiter and Redis
        /// connection.
        /// </summary>
        private readonly RateLimiter _limiter = new(new RedisClient(), NullLogger<RateLimiter>.Instance);

        private static string NewKey()
        {
            // A fresh GUID per key keeps counts from other tests or earlier runs out of each test.
            return "ratelimiter.test." + Guid.NewGuid().ToString("N");
        }

        [Fact]
        public async Task CheckThrowsPastTheLimitUntilCleared()
        {
            var key = NewKey();
            var minute = TimeSpan.FromMinutes(1);

            await _limiter.Check(key, 2, minute);
            await _limiter.Check(key, 2, minute);
            // The third call within the minute passes the limit of 2 and throws; a given message
            // replaces the default.
            var error = await Assert.ThrowsAsync<MoonlitValidationException>(() => _limiter.Check(key, 2, minute));
            Assert.Equal("您的请求过于频繁", error.Message);
            error = await Assert.ThrowsAsync<MoonlitValidationException>(() => _limiter.Check(key, 2, minute, "请稍后再试"));
            Assert.Equal("请稍后再试", error.Message);

            await _limiter.Clear(key);
            await _limiter.Check(key, 2, minute);
        }

        [Fact]
        public async Task TheFirstCountSetsTheExpiry()
        {
            var key = NewKey();
            var second = TimeSpan.FromSeconds(1);

            await _limiter.Check(key, 1, second);
            await Assert.ThrowsAsync<MoonlitValidationException>(() => _limiter.Check(key, 1, second));
            // Waiting 1.5 s outlasts the one-second window set by the first count, so the key has
            // expired and counting restarts.
            await Task.Delay(1500);
            await _limiter.Check(key, 1, second);
        }

        [Fact]
        public async Task KeysAreTrimmed()
        {
            var key = NewKey();
            var minute = TimeSpan.FromMinutes(1);

            // Surrounding spaces are trimmed, so the padded and bare keys share one counter.
            await _limiter.Check(" " + key + " ", 1, minute);
            await Assert.ThrowsAsync<MoonlitValidationException>(() => _limiter.Check(key, 1, minute));
            await _limiter.Clear(" " + key + " ");
            await _limiter.Check(key, 1, minute);
        }
    }
}
