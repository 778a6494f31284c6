// Stand-in for ScriptHookVDotNet 2's GTA.ScriptSettings: reads an INI file's `[section]` and `key = value` lines.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace GTA
{
    public sealed class ScriptSettings
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static ScriptSettings Load(string filename)
        {
            ScriptSettings settings = new ScriptSettings();
            string section = "";
            // A missing file throws here. SHVDN 2's Load returns empty settings instead, so every
            // GetValue gives its default.
            foreach (string raw in File.ReadAllLines(filename))
            {
                string line = raw.Trim();
                int equals = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                }
                else if (equals > 0)
                {
                    settings.values[section + "]" + line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                }
            }
            return settings;
        }

        public T GetValue<T>(string section, string name, T defaultvalue)
        {
            string value;
            if (!values.TryGetValue(section + "]" + name, out value))
            {
                return defaultvalue;
            }
            try
            {
                return typeof(T).IsEnum ? (T)Enum.Parse(typeof(T), value, true) : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return defaultvalue;
            }
        }
    }
}
