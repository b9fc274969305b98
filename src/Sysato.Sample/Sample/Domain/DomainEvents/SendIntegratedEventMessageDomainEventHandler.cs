/*
 * Publishes wrapped integration messages to the message bus and defines the event for WeChat
 * notifications. The handler receives each SendIntegratedEventMessageDomainEvent raised through
 * AggregateRoot.SendIntegratedMessage. It derives the topic name and default options from the
 * wrapped object's runtime type and publishes the object as given.
 */
using Moonlit.CapMessage;
using Moonlit.DependencyInjection;
using Moonlit.Domain;
using Moonlit.Messaging;
using System.Threading;
using System.Threading.Tasks;

namespace Sysato.Sample.DomainEvents
{
    public class SendIntegratedEventMessageDomainEventHandler : IDomainEventHandler<SendIntegratedEventMessageDomainEvent>, IScopedDependency
    {

        private readonly ICapMessageTopicPublisher _topicPublisher;

        public SendIntegratedEventMessageDomainEventHandler(ICapMessageTopicPublisher topicPublisher)
        {
            _topicPublisher = topicPublisher;
        }

        public async Task Handle(SendIntegratedEventMessageDomainEvent notification, CancellationToken cancellationToken)
        {
            // Routing uses GetType(), the runtime type, so each message class gets its own topic;
            // a null wrapped message throws NullReferenceException here.
            await _topicPublisher.PublishMessageAsync(MessageTopicUtility.GetTopicName(notification.IntegratedEventMessage.GetType()),
                  notification.IntegratedEventMessage,
                  MessageOptions.GetDefaultMessageOptions(notification.IntegratedEventMessage.GetType()));
        }
    }

    /// <summary>
    /// Names a shop, a VIP user or both as optional ids, plus template data; the constructor leaves
    /// MiniProgAppUrl and MiniProg null, so they are set afterwards when needed.
    /// </summary>
    public class SendWeixinMessageDomainEvent : DomainEvent
    {
        public long? ShopId { get; }
        public long? VipUserId { get; }
        public long WeixinMessageSwitch { get; }
        public string Template { get; }
        public System.Collections.Generic.Dictionary<string, string> Data { get; }
        public string PageUrl { get; }
        public bool PostToAdmin { get; }
        public bool PostToSuperAdmin { get; }
        public string MiniProgAppUrl { get; set; }
        public MiniprogName? MiniProg { get; set; }

        /// <summary>
        /// Both admin flags default to false.
        /// </summary>
        public SendWeixinMessageDomainEvent(string template,
            long? shopId,
            long? vipUserId,
            long weixinMessageSwitch,
            System.Collections.Generic.Dictionary<string, string> data,
            string pageUrl,
            bool postToAdmin = false,
            bool postToSuperAdmin = false)
        {
            ShopId = shopId;
            VipUserId = vipUserId;

            WeixinMessageSwitch = weixinMessageSwitch;
            Template = template;
            Data = data;
            PageUrl = pageUrl;
            PostToAdmin = postToAdmin;
            PostToSuperAdmin = postToSuperAdmin;
        }
    }
}
