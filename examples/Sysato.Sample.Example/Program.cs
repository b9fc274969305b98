/*
 * Runs a console walkthrough that connects the sample domain and messaging pieces entirely in
 * memory. A shop is enabled through a repository and its operation-log events are printed.
 * Integrated-message events are then passed to a handler that publishes them to an in-memory bus.
 * Finally, money-to-point conversion runs both ways using default options. Events are read from
 * the shop only after the calls that raise them.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using Moonlit.CapMessage;
using Moonlit.Data;
using Sysato.Sample;
using Sysato.Sample.Domain;
using Sysato.Sample.DomainEvents;
using Sysato.Sample.IntegratedMessages;
using Sysato.Sample.Utilities;

namespace Sysato.Sample.Example
{
    /// <summary>
    /// 像宿主程序那样把两个库连起来：启用店铺、发送集成消息、积分换算、校验消息
    /// </summary>
    public static class Program
    {
        public static async Task Main()
        {
            // 启用店铺，并读出它引发的操作日志
            var shop = new CoreShop { Id = 7, Name = "老王小吃" };
            var shops = new MemoryRepository<CoreShop>(shop);
            Console.WriteLine($"Enable(7): {shops.Enable(7)}");
            // OfType keeps only operation-log events, so any other domain events on the shop are
            // skipped here.
            foreach (var log in shop.DomainEvents.OfType<OperationLogDomainEvent>().Select(x => x.Log))
            {
                Console.WriteLine($"operation log: type {log.LogType}, target {log.TargetId}, {log.Message}");
            }

            // 店铺发送的集成消息由领域事件处理器发布到消息总线
            shop.SendIntegratedMessage(new TtsPlayIntegratedMessage("您有新的订单", 1, shop.Id));
            var bus = new MemoryCapMessageTopicPublisher();
            var handler = new SendIntegratedEventMessageDomainEventHandler(bus);
            // Each event is awaited before the next one starts, so handling is sequential.
            foreach (var domainEvent in shop.DomainEvents.OfType<SendIntegratedEventMessageDomainEvent>())
            {
                await handler.Handle(domainEvent, CancellationToken.None);
            }
            // The third element of each published tuple is not needed and is discarded.
            foreach (var (topic, message, _) in bus.Published)
            {
                Console.WriteLine($"published on {topic}: {((TtsPlayIntegratedMessage)message).Text}");
            }

            // 按默认的积分选项（Rate 0.01，Scale 2）换算
            var options = new OptionsMonitor<PointOptions>(
                new OptionsFactory<PointOptions>(Array.Empty<IConfigureOptions<PointOptions>>(),
                    Array.Empty<IPostConfigureOptions<PointOptions>>()),
                Array.Empty<IOptionsChangeTokenSource<PointOptions>>(), new OptionsCache<PointOptions>());
            // The monitor has no configure, post-configure or change-token sources, so the formula
            // sees PointOptions with its default values.
            var formular = new PointFormular(options, NullLogger<PointFormular>.Instance);
            var points = formular.MoneyToPoint(12.345m);
            // The points returned by MoneyToPoint are converted back, showing the round trip next
            // to the original amount.
            Console.WriteLine($"12.345 yuan = {points} points = {formular.PointToMoney(points)} yuan");

            Console.WriteLine(Validator.FormatNotfound("店铺"));
        }
    }
}
