/*
 * Message for topic promotion.finish carrying one promotion id; the parameterless constructor
 * leaves PromotionId at 0.
 */
using Moonlit;
using Moonlit.Messaging;

namespace Sysato.Sample.IntegratedMessages
{
    [TypeAlias("finishProductPromotionIntegratedMessage")]
    [MessageTopic("promotion.finish")]
    public class FinishProductPromotionIntegratedMessage
    {
        public FinishProductPromotionIntegratedMessage()
        {
        }

        /// <summary>
        /// The in parameter is a read-only reference; its value is copied into PromotionId.
        /// </summary>
        public FinishProductPromotionIntegratedMessage(in long promotionId)
        {
            PromotionId = promotionId;
        }

        public long PromotionId { get; set; }
    }
}
