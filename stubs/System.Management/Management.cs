// Stand-in for WMI (System.Management), which Mono does not implement. ManagementObjectSearcher
// answers "SELECT * FROM Win32_PnPEntity [WHERE <property> LIKE '<pattern>']" from the device keys
// under HKLM\System\CurrentControlSet\Enum, as Windows lists them: Caption is FriendlyName,
// Description is DeviceDesc, PnpDeviceID is the key's path below Enum. Put this assembly's folder
// on MONO_PATH so that Mono loads it instead of its own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace System.Management
{
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!properties.TryGetValue(propertyName, out value))
                    throw new ManagementException("Not found: " + propertyName);
                return value;
            }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(objects);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Does nothing in this stub, whereas System.Management's collection releases the WMI
        /// enumerator it holds.
        /// </summary>
        public void Dispose()
        {
        }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly List<ManagementObject> objects;
            private int index = -1;

            internal ManagementObjectEnumerator(List<ManagementObject> objects)
            {
                this.objects = objects;
            }

            public ManagementBaseObject Current
            {
                get { return objects[index]; }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                index++;
                return index < objects.Count;
            }

            public void Reset()
            {
                index = -1;
            }

            public void Dispose()
            {
            }
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private const string EnumKey = "System\\CurrentControlSet\\Enum";
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            Match query = Regex.Match(queryString, @"^\s*SELECT\s+\*\s+FROM\s+(\w+)(?:\s+WHERE\s+(\w+)\s+LIKE\s+'(.*)')?\s*$", RegexOptions.IgnoreCase);
            // Only SELECT * FROM Win32_PnPEntity with at most one LIKE condition gets past this
            // check; this stub throws ManagementException for every other query, whereas
            // System.Management hands any WQL query over any WMI class to the WMI service.
            if (!query.Success || !string.Equals(query.Groups[1].Value, "Win32_PnPEntity", StringComparison.OrdinalIgnoreCase))
                throw new ManagementException("Invalid query: " + queryString);

            Regex like = null;
            if (query.Groups[2].Success)
            {
                // WQL's LIKE also treats [ ] as a set of characters; this stub escapes the
                // brackets, so they only match themselves.
                string pattern = Regex.Escape(query.Groups[3].Value).Replace("%", ".*").Replace("_", ".");
                like = new Regex("^" + pattern + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }

            List<ManagementObject> found = new List<ManagementObject>();
            using (RegistryKey enumKey = Registry.LocalMachine.OpenSubKey(EnumKey))
            {
                if (enumKey != null)
                    AddDevices(enumKey, "", 0, found);
            }
            if (like != null)
            {
                string property = query.Groups[2].Value;
                found = found.FindAll(o => o.properties.ContainsKey(property) && like.IsMatch(o[property].ToString()));
            }
            return new ManagementObjectCollection(found);
        }

        /// <summary>
        /// Device instances sit three levels below Enum: bus, device and instance.
        /// </summary>
        private static void AddDevices(RegistryKey key, string path, int depth, List<ManagementObject> found)
        {
            if (depth == 3)
            {
                ManagementObject device = new ManagementObject();
                device.properties["PnpDeviceID"] = path;
                object caption = key.GetValue("FriendlyName") ?? key.GetValue("DeviceDesc");
                if (caption != null) device.properties["Caption"] = caption.ToString();
                object description = key.GetValue("DeviceDesc");
                if (description != null) device.properties["Description"] = description.ToString();
                found.Add(device);
                return;
            }
            foreach (string name in key.GetSubKeyNames())
            {
                using (RegistryKey sub = key.OpenSubKey(name))
                {
                    if (sub != null)
                        AddDevices(sub, path == "" ? name : path + "\\" + name, depth + 1, found);
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
