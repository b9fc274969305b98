/*
 * Holds a single Key value from the WxAccessToken configuration section.
 */
using Moonlit.Configuration;

namespace Sysato.Sample.Options
{
    [ConfigurationSection("WxAccessToken")]
    public class WxAccessTokenOptions
    {
        public string Key { get; set; }
    }
}
