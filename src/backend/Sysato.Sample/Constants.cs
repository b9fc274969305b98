/*
 * Holds a shared string constant used as a log provider alias.
 */
namespace Sysato.Sample
{
    public class Constants
    {
        public const string LogProviderAlias = "SYSATO:TENPAY";

    }
}
