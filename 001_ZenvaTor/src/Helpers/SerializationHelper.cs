/*
 * SerializeStringToBase64 and DeserializeStringFromBase64 undo each other for any string, through
 * its UTF-8 bytes.
 */
using System;
using System.Text;
using Newtonsoft.Json;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// JSON with Json.NET default settings, and Base64 of UTF-8 text.
    /// </summary>
    public static class SerializationHelper
    {
        public static T DeserializeFromJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string SerializeToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static string SerializeStringToBase64(string value)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }

        public static string DeserializeStringFromBase64(string base64)
        {
            // Text that is not valid Base64 makes Convert.FromBase64String throw a
            // FormatException.
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        }
    }
}
