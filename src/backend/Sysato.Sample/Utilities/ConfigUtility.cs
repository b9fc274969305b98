/*
 * Resolves ./config/app.yaml against the current working directory on each access.
 */
using System.IO;

namespace Sysato.Sample.Utilities
{
    public class ConfigUtility
    {
        public static string ConfigFile => Path.GetFullPath("./config/app.yaml");
    }
}
