using System.IO;
using System.Text;

namespace JALDAVEL.DataLib
{
    /// <summary>
    /// Reads values from a UTF-8 INI file of [section] and key=value lines.
    /// </summary>
    public class Ini
    {
        private readonly string path;

        public Ini(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Returns null where the file, the section or the key is missing.
        /// </summary>
        public string GetSimpleValue(string section, string key)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            string current = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int eq = line.IndexOf('=');
                if (current == section && eq > 0 && line.Substring(0, eq).Trim() == key)
                {
                    return line.Substring(eq + 1).Trim();
                }
            }
            return null;
        }
    }
}
