/*
 * Settings for the Tenpay configuration section: a merchant id and an API key.
 */
using Moonlit.Configuration;

namespace Sysato.Sample.Options
{
    [ConfigurationSection("Tenpay")]
    public class TenpayOptions
    {
        public string MerchantId { get; set; }
        public string ApiKey { get; set; }
    }
}
