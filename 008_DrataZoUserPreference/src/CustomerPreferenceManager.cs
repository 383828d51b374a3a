/*
 * Keeps one process-wide registry of user preference plugins, each created from an assembly and
 * class name and keyed by a configuration ID. It also holds the stored preference values, read
 * once from a per-user XML file when the instance is first built. Plugins raise update and restore
 * events, and the manager keeps the updated ones in a pending list. ApplyPreference or
 * RestorePreference empties that list by calling Apply or Restore on each entry. Save asks every
 * registered plugin for its current value and rewrites the whole file, while lookups work by ID or
 * by plugin type through a type-to-ID map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DrataZo.Interface.Config;
using System.Reflection;
using DrataZo.UserPreference.Interface;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using DrataZo.Common.AssemblyManager;

namespace DrataZo.UserPreference
{
    /// <summary>
    /// Enumeration yields the registry's KeyValuePair&lt;string, IUserPreference&gt; entries as
    /// plain objects, so callers must cast them.
    /// </summary>
    public class CustomerPreferenceManager : IEnumerable
    {
        /// <summary>
        /// Created lazily by Instance, so the first access reads the preference file from disk.
        /// </summary>
        private static CustomerPreferenceManager m_instance;

        /// <summary>
        /// Plugin instances keyed by configuration ID; an ID already present is skipped by later
        /// loads, so the first registration wins.
        /// </summary>
        private Dictionary<string, IUserPreference> m_invokers;
        /// <summary>
        /// Plugins that raised an update and have not since been applied, restored or reported a
        /// restore; each appears at most once.
        /// </summary>
        private List<IUserPreference> m_notifyInvokers;

        /// <summary>
        /// Maps a plugin's runtime type to its ID; when two IDs use the same class only the first
        /// ID is recorded, so type lookups resolve to it.
        /// </summary>
        private Hashtable m_typeToId;

        /// <summary>
        /// Values read from the file, keyed by each Preference element's ID attribute; filled only
        /// during construction.
        /// </summary>
        private Dictionary<string, PreferenceValue> m_preferenceValues;

        /// <summary>
        /// Each save starts from this empty root, so plugins that are no longer registered drop out
        /// of the file.
        /// </summary>
        private static string m_templateXml = @"<?xml version=""1.0"" encoding=""UTF-16"" ?><UserPreferences></UserPreferences>";

        /// <summary>
        /// These element names are shared by LoadXml and Save and must match the XmlRoot name on
        /// PreferenceValue so saved entries deserialize.
        /// </summary>
        private string m_rootNodePath = @"UserPreferences";
        private string m_childNodePath = @"Preference";

        /// <summary>
        /// Local file path to save the config.
        /// </summary>
        private static readonly string FilePath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) +
            @"\SAP\JalbeVio Studio\UserPreferenceConfig.xml";

        /// <summary>
        /// default constructor
        /// </summary>
        private CustomerPreferenceManager()
        {
            m_invokers = new Dictionary<string, IUserPreference>();
            m_notifyInvokers = new List<IUserPreference>();

            m_typeToId = new Hashtable();

            m_preferenceValues = new Dictionary<string, PreferenceValue>();

            // Stored values become available before any plugin is registered, so ID lookups work
            // without loading assemblies.
            LoadXml();
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static CustomerPreferenceManager Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new CustomerPreferenceManager();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// For each config whose ID is new and names both an assembly and a class, this loads the
        /// class, subscribes to its events and registers it; entries missing either name are
        /// ignored. Stored values are not handed to the plugin here; callers fetch them with
        /// GetPreferencePropertyValue.
        /// </summary>
        public void LoadPreferenceAssembly(PreferenceConfig[] preferences)
        {
            foreach (PreferenceConfig pc in preferences)
            {
                if (!m_invokers.Keys.Contains(pc.ID))
                {
                    if (!string.IsNullOrEmpty(pc.AssemblyName) && !string.IsNullOrEmpty(pc.ClassName))
                    {
                        AssemblyProxy proxy = DrataZoAssemblyLoader.LoadFrom(pc.AssemblyName);
                        IUserPreference instance = proxy.CreateInstance(pc.ClassName) as IUserPreference;

                        // These subscriptions are what let a plugin add itself to, or remove
                        // itself from, the pending list.
                        instance.UserPreferenceRestore += new UserPreferenceRestoreEventHandler(invoker_UserPreferenceRestore);
                        instance.UserPreferenceUpdate += new UserPreferenceUpdateEventHandler(invoker_UserPreferenceUpdate);

                        m_invokers.Add(pc.ID, instance);

                        if (!m_typeToId.ContainsKey(instance.GetType()))
                        {
                            m_typeToId.Add(instance.GetType(), pc.ID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects the invoker.
        /// </summary>
        /// <param name="preferenceType">Type of the preference.</param>
        /// <returns></returns>
        public IUserPreference SelectInvoker(Type preferenceType)
        {
            // A type is known only if a plugin of exactly that runtime type was registered; base
            // or interface types return null.
            if (!m_typeToId.ContainsKey(preferenceType))
            {
                return null;
            }

            string id = m_typeToId[preferenceType].ToString();
            return this.SelectInvoker(id);
        }

        /// <summary>
        /// Selects the invoker.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public IUserPreference SelectInvoker(string id)
        {
            if (m_invokers.ContainsKey(id))
            {
                return m_invokers[id];
            }
            return null;
        }

        /// <summary>
        /// Gets the preference property value.
        /// </summary>
        /// <param name="preferenceType">Type of the preference.</param>
        /// <returns>PreferenceValue.</returns>
        public PreferenceValue GetPreferencePropertyValue(Type preferenceType)
        {
            // Even when the file holds a value for an ID, a type lookup returns null until a
            // plugin of that type is loaded under that ID.
            if (!m_typeToId.ContainsKey(preferenceType))
            {
                return null;
            }

            string id = m_typeToId[preferenceType].ToString();
            return this.GetPreferencePropertyValue(id);
        }

        /// <summary>
        /// Gets the preference property value.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>PreferenceValue.</returns>
        public PreferenceValue GetPreferencePropertyValue(string id)
        {
            // Returns the stored object itself, so changes the caller makes are seen by later
            // lookups.
            if (m_preferenceValues.ContainsKey(id))
            {
                return m_preferenceValues[id];
            }
            return null;
        }

        /// <summary>
        /// Applies the preference.
        /// </summary>
        public void ApplyPreference()
        {
            // Apply must not raise update or restore events synchronously, because changing the
            // list during this foreach throws; if an Apply call throws, the list is not cleared.
            foreach (IUserPreference value in m_notifyInvokers)
            {
                value.Apply();
            }
            m_notifyInvokers.Clear();
        }

        /// <summary>
        /// Restores the preference.
        /// </summary>
        public void RestorePreference()
        {
            // The same rule holds here: Restore must not modify the pending list while it is being
            // enumerated.
            foreach (IUserPreference value in m_notifyInvokers)
            {
                value.Restore();
            }
            m_notifyInvokers.Clear();
        }

        /// <summary>
        /// Save current config to file.
        /// </summary>
        public void Save()
        {
            // The new document is written to a temporary file first and only then replaces the
            // old one, so a failure mid-save keeps the previous file; the directory is created when missing.
            if (!Directory.Exists(Path.GetDirectoryName(FilePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            }

            XmlDocument doc = new XmlDocument();
            doc.InnerXml = m_templateXml;

            XmlNode rootNode = doc.SelectSingleNode(m_rootNodePath);

            PreferenceValue preferenceValue = null;
            foreach (KeyValuePair<string, IUserPreference> pair in m_invokers)
            {
                // A plugin that returns a null value gets no element in the file.
                pair.Value.Save(out preferenceValue);

                if (preferenceValue != null)
                {
                    XmlElement preferenceNode = doc.CreateElement(m_childNodePath);
                    // The ID attribute and the Properties/PropertyValue nesting mirror
                    // PreferenceValue's serialization attributes, so LoadXml can read the entries
                    // back.
                    preferenceNode.SetAttribute("ID", pair.Key);
                    rootNode.AppendChild(preferenceNode);

                    XmlElement propertyNode = doc.CreateElement("Properties");
                    preferenceNode.AppendChild(propertyNode);
                    foreach (PropertyValue property in preferenceValue.Properties)
                    {
                        XmlElement valueNode = doc.CreateElement("PropertyValue");
                        valueNode.SetAttribute("name", property.name);
                        valueNode.SetAttribute("value", property.value);
                        propertyNode.AppendChild(valueNode);
                    }
                }
            }

            string tempPath = FilePath + ".tmp";
            doc.Save(tempPath);
            // File.Replace needs an existing destination, so the first save moves the temporary
            // file into place instead.
            if (File.Exists(FilePath))
            {
                File.Replace(tempPath, FilePath, null);
            }
            else
            {
                File.Move(tempPath, FilePath);
            }
        }

        public bool NeedToApply
        {
            get
            {
                // True while at least one plugin has updated without being applied or restored.
                if (m_notifyInvokers.Count > 0)
                {
                    return true;
                }
                return false;
            }
        }

        #region Implements of IEnumerator

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Collections.IEnumerator"/> that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator GetEnumerator()
        {
            return m_invokers.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Loads the config from local file.
        /// </summary>
        private void LoadXml()
        {
            XmlDocument doc = new XmlDocument();
            // Any failure, such as malformed XML or a deserialization error, ends loading silently
            // and keeps the entries already added, so construction still succeeds.
            try
            {
                // With no file, the value map stays empty.
                if (!File.Exists(FilePath))
                {
                    return;
                }

                doc.Load(FilePath);

                XmlNode rootNode = doc.SelectSingleNode(m_rootNodePath);
                if (rootNode == null)
                {
                    return;
                }

                // Only direct Preference children of the root are read.
                XmlNodeList preferences = rootNode.SelectNodes(m_childNodePath);

                XmlSerializer xmlSerializer = new XmlSerializer(typeof(PreferenceValue));
                foreach (XmlNode preference in preferences)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (StreamWriter sw = new StreamWriter(ms))
                        {
                            // Each element's outer XML is written to its own stream so the
                            // serializer reads it as a standalone document; Position is reset
                            // because writing leaves it at the end.
                            sw.Write(preference.OuterXml);
                            sw.Flush();
                            ms.Position = 0;

                            PreferenceValue preferenceValue = xmlSerializer.Deserialize(ms) as PreferenceValue;
                            // With duplicate IDs in the file, the first element is kept.
                            if (!m_preferenceValues.ContainsKey(preferenceValue.ID))
                            {
                                m_preferenceValues.Add(preferenceValue.ID, preferenceValue);
                            }
                        } // using sw
                    } // using ms
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Listen to restore event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void invoker_UserPreferenceRestore(IUserPreference sender)
        {
            // A plugin that reports a restore leaves the pending list, so it no longer counts
            // toward NeedToApply.
            if (m_notifyInvokers.Contains(sender))
            {
                m_notifyInvokers.Remove(sender);
            }
        }

        /// <summary>
        /// Listen to update event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void invoker_UserPreferenceUpdate(IUserPreference sender)
        {
            // The Contains check stops repeated updates from queuing the same plugin twice.
            if (!m_notifyInvokers.Contains(sender))
            {
                m_notifyInvokers.Add(sender);
            }
        }
    }
}
