/*
 * Trade states as an Enumeration: Created is 1 and Paid is 11; the type has an alias but no
 * message topic.
 */
using Moonlit;
using Moonlit.Domain;

namespace Sysato.Sample.IntegratedMessages
{
    [TypeAlias("tenpayTradeStatus")]
    public class TenpayTradeStatus : Enumeration
    {

        public TenpayTradeStatus(int id, string name) : base(id, name)
        {
        }

        public static TenpayTradeStatus Created = new TenpayTradeStatus(1, "等待支付");

        public static TenpayTradeStatus Paid = new TenpayTradeStatus(11, "已付款");

    }
}
