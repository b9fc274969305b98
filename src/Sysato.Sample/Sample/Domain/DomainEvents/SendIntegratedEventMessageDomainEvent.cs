/*
 * Event wrapping any message object; SendIntegratedEventMessageDomainEventHandler reads the
 * object's runtime type to pick the topic and publish options.
 */
using Moonlit.Domain;

namespace Sysato.Sample.DomainEvents
{
    /// <summary>
    /// 只用于发送缓冲消息领域事件，其它领域事件请新建一个mq来提高吞吐
    /// </summary>
    public class SendIntegratedEventMessageDomainEvent : DomainEvent
    {
        public object IntegratedEventMessage { get; }
        public SendIntegratedEventMessageDomainEvent(object integratedEventMessage)
        {
            IntegratedEventMessage = integratedEventMessage;
        }
    }
}
