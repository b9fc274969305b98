/*
 * Reads startup settings from environment variables on each access; Port falls back to 80 when
 * unset and throws FormatException for non-numeric text.
 */
using System;

namespace Sysato.Sample
{
    public class BootConfig
    {
        public static string ConsulUrl => Environment.GetEnvironmentVariable("SYSATO_CONSUL");

        public static int Port => Convert.ToInt32(Environment.GetEnvironmentVariable("SYSATO_PORT") ?? "80");

        public static string Env => Environment.GetEnvironmentVariable("DOTNET_ENVIRONMENT");
    }
}
