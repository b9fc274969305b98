/*
 * Message for topic tts.play with text, a numeric type and an optional shop id.
 */
using Moonlit;
using Moonlit.Messaging;

namespace Sysato.Sample.IntegratedMessages
{
    [TypeAlias("TtsPlayIntegratedMessage")]
    [MessageTopic("tts.play")]
    public class TtsPlayIntegratedMessage
    {
        /// <summary>
        /// Calling this in code is a compile error; reflection can still invoke it, leaving every
        /// property at its default.
        /// </summary>
        [System.Obsolete("不要在代码中直接调用", true)]
        public TtsPlayIntegratedMessage()
        {
        }

        public TtsPlayIntegratedMessage(string text, int type, long? shopId)
        {
            Text = text;
            ShopId = shopId;
            Type = type;
        }

        public long? ShopId { get; set; }
        public string Text { get; set; }
        public int Type { get; set; }
    }
}
