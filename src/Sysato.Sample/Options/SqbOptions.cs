/*
 * Binds the "Sqb" section: application and vendor credentials, default merchant, device and store
 * identifiers, and the system fee rate.
 */
using Moonlit.Configuration;
using System;

namespace Sysato.Sample.Options
{
    [ConfigurationSection("Sqb")]
    public class SqbOptions
    {
        public string ApplicationId { get; set; }
        public string VendorSn { get; set; }
        public string VendorKey { get; set; }


        public string SqbDefaultMerchantSn { get; set; }
        public string SqbDefaultDeviceId { get; set; }
        public string SqbDefaultStoreSn { get; set; }

        /// <summary>
        /// 系统收取的费用，所有交易总额 * 25 / 10000
        /// </summary>
        public decimal SystemFeeRate { get; set; } = 0.25M / 100;
    }
}
