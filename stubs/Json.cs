// Stand-in for Prime31's Json, which no registry serves: hands the work to System.Text.Json.
using System.Text.Json;

namespace Prime31
{
    public static class Json
    {
        public static string jsonEncode(object obj)
        {
            return JsonSerializer.Serialize(obj);
        }

        /// <summary>
        /// The second argument is unused; the only caller passes null.
        /// </summary>
        public static T decode<T>(string json, string unused)
        {
            return JsonSerializer.Deserialize<T>(json);
        }
    }
}
