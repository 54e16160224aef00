using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Dalmevio.Development.Tools
{
    /// <summary>
    /// Named text values (key to value), kept and stored as XML: &lt;Settings&gt;&lt;Item Key="k"&gt;v&lt;/Item&gt;...
    /// </summary>
    public class SettingsContainer
    {
        public SettingsContainer()
        {
            Key2Value = new Dictionary<string, string>();
        }

        protected Dictionary<string, string> Key2Value { get; set; }

        /// <summary>The value of the key; setting adds or replaces it.</summary>
        public virtual string this[string key]
        {
            get { return Key2Value[key]; }
            set { Key2Value[key] = value; }
        }

        public IEnumerable<string> Keys
        {
            get { return Key2Value.Keys; }
        }

        public bool Remove(string key)
        {
            return Key2Value.Remove(key);
        }

        /// <summary>A copy of the pairs.</summary>
        public Dictionary<string, string> ToDictionary()
        {
            return new Dictionary<string, string>(Key2Value);
        }

        public XElement ToXElement()
        {
            return new XElement("Settings", Key2Value.Select(p => new XElement("Item", new XAttribute("Key", p.Key), p.Value ?? string.Empty)));
        }

        public static SettingsContainer FromXElement(XElement root)
        {
            SettingsContainer container = new SettingsContainer();
            foreach (XElement item in root.Elements("Item"))
            {
                container.Key2Value[(string)item.Attribute("Key")] = item.Value;
            }
            return container;
        }

        public static SettingsContainer FromXml(string xml)
        {
            return FromXElement(XElement.Parse(xml));
        }

        /// <summary>The pairs of both; where both hold a key, the second's value wins. Either may be null.</summary>
        public static SettingsContainer Merge(SettingsContainer first, SettingsContainer second)
        {
            SettingsContainer merged = new SettingsContainer();
            foreach (SettingsContainer container in new[] { first, second })
            {
                if (container == null)
                    continue;
                foreach (KeyValuePair<string, string> pair in container.Key2Value)
                    merged.Key2Value[pair.Key] = pair.Value;
            }
            return merged;
        }

        /// <summary>Equal when both hold the same keys with the same values.</summary>
        public override bool Equals(object obj)
        {
            SettingsContainer other = obj as SettingsContainer;
            return other != null && other.Key2Value.Count == Key2Value.Count
                && Key2Value.All(p => other.Key2Value.ContainsKey(p.Key) && other.Key2Value[p.Key] == p.Value);
        }

        public override int GetHashCode()
        {
            return Key2Value.Keys.Aggregate(0, (h, k) => h ^ k.GetHashCode());
        }
    }
}
