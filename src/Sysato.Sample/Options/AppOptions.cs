/*
 * Binds the "App" configuration section, which holds the database connection string.
 */
using Moonlit.Configuration;

namespace Sysato.Sample.Options
{
    [ConfigurationSection("App")]
    public class AppOptions
    {
        public string DbConnectionString { get; set; }
    }
}
