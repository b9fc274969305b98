/*
 * Settings for the Tts configuration section: an access key pair, a region and a separate API key.
 */
using Microsoft.Extensions.Options;
using Moonlit.Configuration;

namespace Sysato.Sample.Options
{
    [ConfigurationSection("Tts")]
    public class TtsOptions
    {
        public string AccessKey { get; set; }
        public string AccessKeySecret { get; set; }
        public string Region { get; set; }
        public string ApiKey { get; set; }
    }
}
