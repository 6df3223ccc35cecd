// Stand-in for the Ac.Mui localization library, outside code that can't be had: not part of the product.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Texts for any language but "en" come from a key=value file named after the language
    /// (for example lt.txt) in the folder mui beside this assembly; a key with no entry gives the
    /// default value.
    /// </summary>
    public static class Localization
    {
        public static string Language { get; set; } = "en";

        public static string GetString(string key, string defaultValue)
        {
            return Find(key) ?? defaultValue;
        }

        /// <summary>The assembly and the flags make no difference in the stand-in.</summary>
        public static string GetString(Assembly assembly, string key, string defaultValue, string language, bool flag1, bool flag2)
        {
            return GetString(key, defaultValue);
        }

        /// <summary>Formats the text found under the name (else the default, else the name) with the arguments.</summary>
        public static string GetString(Assembly assembly, string name, object[] arguments, string language, string defaultValue, bool flag1, bool flag2)
        {
            return string.Format(GetString(name, defaultValue ?? name), arguments);
        }

        public static void SetControlsText(Control container)
        {
            container.Text = GetString(container.Name, container.Text);
            foreach (Control control in container.Controls)
            {
                SetControlsText(control);
            }
        }

        private static string Find(string key)
        {
            var file = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Localization).Assembly.CodeBase).LocalPath), "mui", Language + ".txt");
            if (Language == "en" || !File.Exists(file))
            {
                return null;
            }

            var texts = new Dictionary<string, string>();
            foreach (var line in File.ReadAllLines(file))
            {
                var split = line.IndexOf('=');
                if (split > 0)
                {
                    texts[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
                }
            }

            return key != null && texts.TryGetValue(key, out var text) ? text : null;
        }
    }
}
