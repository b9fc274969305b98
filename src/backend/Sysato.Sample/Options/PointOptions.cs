/*
 * Binds the Point configuration section; Rate defaults to 0.01 and Scale to 2.
 */
using Moonlit.Configuration;

namespace Sysato.Sample
{
    [ConfigurationSection("Point")]
    public class PointOptions
    {
        public decimal Rate { get; set; } = 0.01m;

        public int Scale { get; set; } = 2;
    }
}
