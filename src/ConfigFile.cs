/*
 * Loads name=value pairs from a text file into a dictionary once, at construction. It hands them
 * out as int or bool values, with a default from the caller, and writes the whole dictionary back
 * on SaveConfig. SetOption changes only memory, so nothing reaches disk until SaveConfig runs.
 */
using System.Collections.Generic;
using System.IO;

namespace ConfigFiles
{
    /// <summary>
    /// Settings file of plain "name=value" lines
    /// </summary>
    public class ConfigFile
    {
        private Dictionary<string, string> options = new Dictionary<string, string>();

        /// <summary>
        /// Full path of the file, fixed when the object is made
        /// </summary>
        public string FileName { get; private set; }

        public ConfigFile(string FileName)
        {
            // The path is resolved once, here, so a later change of the working directory does not
            // change the file that SaveConfig writes.
            this.FileName = Path.GetFullPath(FileName);
            if (File.Exists(this.FileName))
                foreach (string line in File.ReadAllLines(this.FileName))
                {
                    int eq = line.IndexOf('=');
                    // eq > 0 skips lines without '=' and lines that start with '=', so a key is
                    // never empty. "size = 3 " gives "size" and "3". A repeated name keeps its
                    // last value.
                    if (eq > 0)
                        options[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
        }

        public int GetOption(string Name, int Default)
        {
            string value;
            int result;
            // A missing name and an unparsable value, such as "abc" for an int, both return
            // Default.
            return options.TryGetValue(Name, out value) && int.TryParse(value, out result) ? result : Default;
        }

        public bool GetOption(string Name, bool Default)
        {
            string value;
            bool result;
            return options.TryGetValue(Name, out value) && bool.TryParse(value, out result) ? result : Default;
        }

        public void SetOption(string Name, int Value)
        {
            options[Name] = Value.ToString();
        }

        public void SetOption(string Name, bool Value)
        {
            // A bool is stored as "True" or "False", which bool.TryParse reads back in GetOption.
            options[Name] = Value.ToString();
        }

        public void SaveConfig()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> option in options)
                lines.Add(option.Key + "=" + option.Value);
            File.WriteAllLines(FileName, lines.ToArray());
        }
    }
}
