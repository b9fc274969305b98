/*
 * Binds the "Daemon" configuration section: an image path read during product import, message
 * account credentials, SMS login values and an SMS signature.
 */
using Moonlit.Configuration;

namespace Sysato.Sample.Options
{
    [ConfigurationSection("Daemon")]
    public class DaemonOptions
    {
        /// <summary>
        /// 商品导入时读取的图片路径
        /// </summary>
        public string ProductImportPath { get; set; }

        /// <summary>
        /// 公众号消息的
        /// </summary>
        public string MessageMpAppId { get; set; }

        public string MessageMpSecret { get; set; }

        public string MessageMpToken { get; set; }
        public string EsmsUserId { get; set; }
        public string EsmsPassword { get; set; }
        /// <summary>
        /// This initializer supplies the signature when configuration leaves SmsSign unset.
        /// </summary>
        public string SmsSign { get; set; } = "省钱商圈";
    }
}
