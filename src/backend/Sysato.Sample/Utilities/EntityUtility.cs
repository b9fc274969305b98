/*
 * Converts property values to and from JSON text with Newtonsoft.Json; deserializing returns the
 * supplied default for null, empty or the literal text "null".
 */
using Newtonsoft.Json;
using System;
using Newtonsoft.Json.Linq;

namespace Sysato.Sample.Utilities
{
    public static class EntityUtility
    {
        public static T DeserializeProperty<T>(string value, T defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            if (value == "null")
            {
                return defaultValue;
            }

            try
            {
                return JsonConvert.DeserializeObject<T>(value);
            }
            catch (Exception e)
            {
                // A parse error is written to the console and not rethrown.
                Console.WriteLine(e);
                return default;
            }
        }

        public static string SerializeProperty<T>(T data)
        {
            return JsonConvert.SerializeObject(data);
        }
    }
}
