/*
 * Object model that XmlSerializer maps to and from the configuration document. It has a root
 * element DrataZo with arrays of module and preference entries, and each entry's scalar fields are
 * written as XML attributes.
 */
using System.Xml.Serialization;
using S = System;
using SC = System.Collections;
using SCG = System.Collections.Generic;
using SW = System.Windows;
using SXS = System.Xml.Serialization;

namespace DrataZo.Interface.Config
{
    [SXS.XmlRootAttribute("DrataZo")]
    public class DrataZoTag
    {
        [SXS.XmlArray]
        public Module[] Modules;

        [SXS.XmlArray]
        public PreferenceConfig[] UserPreferences;
    }

    public class Module
    {
        [SXS.XmlAttribute]
        public string Identity;
        [SXS.XmlAttribute]
        public bool Enable;

        [SXS.XmlAttribute]
        public bool IsActive;

        [SXS.XmlAttribute]
        public string ModuleClassName;

        [SXS.XmlAttribute]
        public string ModuleAssemblyName;

        [SXS.XmlAttribute]
        public string ShellClassName;

        [SXS.XmlAttribute]
        public string ShellAssemblyName;

        /// <summary>
        /// Keeps the module's own child element as raw XML, so each module can read settings the
        /// serializer does not model.
        /// </summary>
        [SXS.XmlElement()]
        public S.Xml.XmlElement CustomizeConfig;
    }

    public class PreferenceConfig
    {
        [SXS.XmlAttribute]
        public string ID;

        [SXS.XmlAttribute]
        public string AssemblyName;

        [SXS.XmlAttribute]
        public string ClassName;
    }
}
