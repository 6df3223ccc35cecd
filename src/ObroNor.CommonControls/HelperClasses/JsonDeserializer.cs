namespace ObroNor.CommonControls.HelperClasses
{
    using Newtonsoft.Json;

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;

    /// <summary>
    /// Deserializer for JSON code.
    /// </summary>
    /// <typeparam name="T">Type of the deserialized object.</typeparam>
    public class JsonDeserializer<T>
    {
        /// <summary>
        /// Method to deserialize a json object from url.
        /// </summary>
        /// <param name="url">URL of the JSON code.</param>
        /// <returns>Deserialized object.</returns>
        public static T DeserializeJsonFromUrl(string url)
        {
            using (WebClient wc = new WebClient())
            {
                var json = wc.DownloadData(url);
                string totaljson = Encoding.UTF8.GetString(json).TrimStart('\uFEFF');
                // Only parse failures are caught; download errors propagate, and the bytes are
                // always decoded as UTF-8, without a leading byte order mark.
                try
                {
                    return JsonConvert.DeserializeObject<T>(totaljson);
                }
                catch (Exception)
                {
                    // A parse failure yields default, which for reference types looks the same as
                    // a JSON null.
                    return default;
                }
            }
        }
        /// <summary>
        /// Unlike the URL and string variants, file and parse errors here propagate to the caller.
        /// </summary>
        public static List<T> DeserializeJsonFromPathList(string path)
        {
            string json = File.ReadAllText(path);
            return JsonConvert.DeserializeObject<List<T>>(json);
        }
        public static T DeserializeJsonFromPath(string path)
        {
            string json = File.ReadAllText(path);
            return JsonConvert.DeserializeObject<T>(json);
        }
        public static T DeserializeJson(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch
            {
                // Malformed text yields default rather than an exception.
                return default;
            }
        }
        public static string Serialize(object json)
        {
            try
            {
                return JsonConvert.SerializeObject(json);
            }
            catch
            {
                // Null signals that serialization threw.
                return null;
            }
        }
    }
}
