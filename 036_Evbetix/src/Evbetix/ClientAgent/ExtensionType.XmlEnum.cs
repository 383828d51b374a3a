using System.Xml.Serialization;

namespace Evbetix.ClientAgent
{
    /// <summary>
    /// XmlEnum names are the strings written to and read from XML, so renaming a member is fine but
    /// changing its XmlEnum value breaks existing files.
    /// </summary>
    public enum ExtensionType
    {
        /// <summary>
        /// Traditional add-on
        /// </summary>
        [XmlEnum("AddOn")]
        TraditionalAddOn = 0,

        /// <summary>
        /// Lightweight Add-ons
        /// </summary>
        [XmlEnum("LightAddOn")]
        LightweightAddOn,

        /// <summary>
        /// Lightweight Add-ons Multiple version
        /// </summary>
        [XmlEnum("LightAddOnMV")]
        MultipleVersionAddOn,

        /// <summary>
        /// EVBETIX Script
        /// </summary>
        [XmlEnum("EVBETIXScript")]
        EVBETIXScript,

        /// <summary>
        /// XApp extension
        /// </summary>
        [XmlEnum("XApp")]
        XApp,

        /// <summary>
        /// Lightweight Add-ons
        /// </summary>
        [XmlEnum("LightAddOnXApp")]
        LightweightAddOnXApp,

        /// <summary>
        /// Unknown type
        /// </summary>
        [XmlEnum("")]
        Unknown
    }
}
