/*
 * Message for topic productorder.check carrying one Code; its type alias is a different name from
 * the class.
 */
using Moonlit;
using Moonlit.Messaging;

namespace Sysato.Sample.IntegratedMessages
{
    [TypeAlias("ProductOrderCheckIntegratedMessage")]
	[MessageTopic("productorder.check")]
    public class ChannelPayTradeCheckIntegratedMessage
    {

		/// <summary>
		/// Calling this in code is a compile error; reflection can still invoke it.
		/// </summary>
		[System.Obsolete("useless", true)]
		public ChannelPayTradeCheckIntegratedMessage()
		{
		}

        public ChannelPayTradeCheckIntegratedMessage(string code)
        {
            Code = code;
        }

		public string Code { get; set; }
    }
}
