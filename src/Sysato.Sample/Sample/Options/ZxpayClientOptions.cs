/*
 * App id and secret read from the Zxpay configuration section.
 */
using Moonlit.Configuration;

namespace Sysato.Sample.Options
{
    [ConfigurationSection("Zxpay")]
    public class ZxpayClientOptions
    {
        public string AppId { get; set; }
        public string AppSecret { get; set; }
    }
}
