/*
 * Binds the "Oss" section: a bucket name, an endpoint and an access key pair for object storage.
 */
using Moonlit.Configuration;

namespace Sysato.Sample.Options
{
    [ConfigurationSection("Oss")]
    public class OssOptions
    {
        public string BucketName { get; set; }
        public string EndPoint { get; set; }
        public string AccessKey { get; set; }
        public string AccessKeySecret { get; set; }
    }
}
