/*
 * Binds the "ProductOrder" section; MinOrderPaymentAmount stays 1.1 when configuration omits it.
 */
using Moonlit.Configuration;

namespace Sysato.Sample.Options
{
    [ConfigurationSection("ProductOrder")]
    public class OrderOptions
    {
        /// <summary>
        /// 最小支付单价
        /// </summary>
        public decimal MinOrderPaymentAmount { get; set; } = 1.1M;
    }
}
