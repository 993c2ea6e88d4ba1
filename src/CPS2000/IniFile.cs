namespace CPS2000
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// INI settings held in memory: Ini[section][key] reads or assigns a value, Load reads
    /// "[section]" and "key=value" lines, Save writes every section back.
    /// </summary>
    public class IniFile
    {
        private readonly Dictionary<string, Dictionary<string, IniValue>> sections = new Dictionary<string, Dictionary<string, IniValue>>();

        /// <summary>
        /// A section that is not there yet is created empty, so Ini[s][k] = v always works.
        /// </summary>
        public Dictionary<string, IniValue> this[string section]
        {
            get
            {
                if (!sections.ContainsKey(section)) sections[section] = new Dictionary<string, IniValue>();
                return sections[section];
            }
        }

        /// <summary>
        /// Replaces the contents with the file's. A missing or unreadable file throws and leaves
        /// the contents as they were. With append set, the file's entries are added instead.
        /// </summary>
        public void Load(string path, bool append)
        {
            string[] lines = File.ReadAllLines(path);
            if (!append) sections.Clear();
            Dictionary<string, IniValue> section = null;
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line == "" || line.StartsWith(";") || line.StartsWith("#")) continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = this[line.Substring(1, line.Length - 2).Trim()];
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq < 0) continue;
                (section ?? this[""])[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
        }

        public void Save(string path, FileMode mode)
        {
            using (StreamWriter writer = new StreamWriter(new FileStream(path, mode, FileAccess.Write)))
            {
                foreach (KeyValuePair<string, Dictionary<string, IniValue>> section in sections)
                {
                    writer.WriteLine("[" + section.Key + "]");
                    foreach (KeyValuePair<string, IniValue> entry in section.Value)
                        writer.WriteLine(entry.Key + "=" + entry.Value.ToString());
                    writer.WriteLine();
                }
            }
        }
    }

    /// <summary>
    /// One INI value; a string converts to it and ToString gives the string back.
    /// </summary>
    public struct IniValue
    {
        private readonly string value;

        public IniValue(string value)
        {
            this.value = value;
        }

        public static implicit operator IniValue(string value)
        {
            return new IniValue(value);
        }

        public override string ToString()
        {
            return value ?? "";
        }
    }
}
