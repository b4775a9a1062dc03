/*
 * Serializes any object to JSON with Json.NET's default settings.
 */
using Newtonsoft.Json;

namespace Framework.Extensions
{
    public static class JsonExtensions
    {
        public static string ToJson(this object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
