/*
 * Message for topic tenpay.pay carrying one Code; its alias starts lowercase.
 */
using Moonlit;
using Moonlit.Messaging;

namespace Sysato.Sample.IntegratedMessages
{
    [TypeAlias("tenpayPayCheckMessage")]
    [MessageTopic("tenpay.pay")]
    public class TenpayPayCheckMessage
    {
        public string Code { get; set; }
    }
}
