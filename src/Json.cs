using System.Text.Json;

namespace Torritix.Obviria.FrameworkCore.Serialization
{
    /// <summary>
    /// To convert objects to and from JSON text
    /// </summary>
    internal static class Json
    {
        /// <summary>
        /// Method to serialize a value to JSON text
        /// </summary>
        public static string SerializeJSON<T>(T value)
        {
            return JsonSerializer.Serialize(value);
        }

        /// <summary>
        /// Method to deserialize a value from JSON text
        /// </summary>
        public static T DeserializeJSON<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json);
        }
    }
}
