/*
 * Payload for topic msg.weixinmessage; unlike SendWeixinMessageDomainEvent, it addresses one
 * OpenId directly rather than shop or VIP user ids, with template data and page and mini-program
 * targets.
 */
using System.Collections.Generic;
using Moonlit;
using Moonlit.Messaging;

namespace Sysato.Sample.IntegratedMessages
{
    [TypeAlias("SendWeixinMessageIntegratedMessage")]
    [MessageTopic("msg.weixinmessage")]
    public class SendWeixinMessageIntegratedMessage
    {
        public string Template { get; set; }
        public string OpenId { get; set; }
        public Dictionary<string, string> Data { get; set; }
        public string MiniProgAppId { get; set; }
        public string MiniProgAppUrl { get; set; }
        public string PageUrl { get; set; }
    }
}
