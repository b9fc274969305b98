/*
 * Binds the "Site" section to the host names of the shop, VIP and template front ends, each held
 * as a plain string.
 */
using Moonlit.Configuration;

namespace Sysato.Sample.Options
{
    [ConfigurationSection("Site")]
    public class ScSiteOptions
    {
        public string FoodShopMPHost { get; set; }
        public string MallShopMPHost { get; set; }
        public string VipShopHost { get; set; }
        public string VipMPHost { get; set; }

        public string TemplateAppHost { get; set; }

        /// <summary>
        /// 外卖h5页面域名
        /// </summary>
        public string FoodShopH5Host { get; set; }
    }
}
