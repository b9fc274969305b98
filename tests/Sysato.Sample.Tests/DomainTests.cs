/*
 * Tests for the shop domain: enabling and disabling through the repository extension and on the
 * entity, the operation-log events those changes raise, and integrated messages held as domain
 * events until a handler publishes them to an in-memory bus.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Moonlit;
using Moonlit.CapMessage;
using Moonlit.Data;
using Sysato.Sample.Domain;
using Sysato.Sample.DomainEvents;
using Sysato.Sample.IntegratedMessages;
using Sysato.Sample.Utilities;
using Xunit;

namespace Sysato.Sample.Tests
{
    public class DomainTests
    {
        [Fact]
        public void EnableAndDisableShopsWithOperationLogs()
        {
            var shop = new CoreShop { Id = 7, Name = "老王小吃" };
            var repo = new MemoryRepository<CoreShop>(shop);

            // Enable and Disable return true only when the state changes; a repeat returns false
            // and, as the log check below shows, raises no second event.
            Assert.True(repo.Enable(7));
            Assert.False(repo.Enable(7));
            Assert.True(shop.IsEnabled);
            Assert.True(repo.Disable(7));
            Assert.False(repo.Disable(7));
            Assert.False(shop.IsEnabled);

            var logs = shop.DomainEvents.Cast<OperationLogDomainEvent>().Select(x => x.Log).ToList();
            // Four calls leave only two events, one per actual change, each naming the shop and
            // targeting its id; the test pins 43 for enable and 44 for disable.
            Assert.Equal(new[] { 43, 44 }, logs.Select(x => x.LogType));
            Assert.Equal(new[] { "启用店铺老王小吃", "禁用店铺老王小吃" }, logs.Select(x => x.Message));
            Assert.All(logs, x => Assert.Equal(7, x.TargetId));

            var direct = new CoreShop { Id = 8 };
            // Called on the entity itself, Enable and Disable need no repository.
            direct.Enable();
            Assert.True(direct.IsEnabled);
            direct.Disable();
            Assert.False(direct.IsEnabled);
        }

        [Fact]
        public void EnableOrDisableAnUnknownIdThrows()
        {
            var repo = new MemoryRepository<CoreShop>(new CoreShop { Id = 7 });

            // An unknown id throws a validation exception with the default message unless a
            // message is passed.
            Assert.Equal("数据没有找到", Assert.Throws<MoonlitValidationException>(() => repo.Enable(99)).Message);
            Assert.Equal("店铺不存在", Assert.Throws<MoonlitValidationException>(() => repo.Enable(99, "店铺不存在")).Message);
            Assert.Equal("数据没有找到", Assert.Throws<MoonlitValidationException>(() => repo.Disable(99)).Message);
            Assert.Equal("店铺不存在", Assert.Throws<MoonlitValidationException>(() => repo.Disable(99, "店铺不存在")).Message);
        }

        [Fact]
        public async Task IntegratedMessagesArePublishedOnTheirTopics()
        {
            var shop = new CoreShop { Id = 7 };
            var tts = new TtsPlayIntegratedMessage("您有新的订单", 1, 7);
            var check = new ChannelPayTradeCheckIntegratedMessage("OC1");
            shop.SendIntegratedMessage(tts);
            shop.SendIntegratedMessage(check);
            var bus = new MemoryCapMessageTopicPublisher();
            var handler = new SendIntegratedEventMessageDomainEventHandler(bus);

            // Each SendIntegratedMessage call left one domain event; the handler publishes them in
            // the order raised, under the topic set on each message type.
            foreach (var domainEvent in shop.DomainEvents.Cast<SendIntegratedEventMessageDomainEvent>())
            {
                await handler.Handle(domainEvent, CancellationToken.None);
            }

            Assert.Equal(new[] { "tts.play", "productorder.check" }, bus.Published.Select(x => x.Topic));
            Assert.Equal(new object[] { tts, check }, bus.Published.Select(x => x.Message));
        }
    }
}
