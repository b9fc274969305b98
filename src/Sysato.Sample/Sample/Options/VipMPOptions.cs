/*
 * Holds the mini-program app id from the VipMP configuration section.
 */
using Moonlit.Configuration;

namespace Sysato.Sample.Options
{
    [ConfigurationSection("VipMP")]
    public class VipMPOptions
    {
        public string MpAppId { get; set; }
    }
}
