/*
 * Serves localized texts to XAML by looking each one up in
 * GlobalizationResourceManager.GetResource whenever it is read, so nothing is cached here. The
 * static properties map fixed names to keys that often differ from them; for example,
 * RecurrenceRange_Title reads "Timer_Range". The indexer passes any key straight through, and
 * Value is a plain settable string with no lookup.
 */
using DrataZo.Designer.Workflow.Resources.Globalization;

namespace DrataZo.Designer.WFPackage.Localization
{
    /// <summary>
    /// The package's texts for XAML: static properties for {x:Static}, an indexer for bindings on
    /// Instance, and Value for a text declared as a resource.
    /// </summary>
    public class WFPackageResourceManager
    {
        /// <summary>
        /// Single shared instance that bindings use for the indexer and Value; the static
        /// properties need no instance.
        /// </summary>
        public static WFPackageResourceManager Instance { get; } = new WFPackageResourceManager();

        /// <summary>
        /// Plain holder with no lookup: whatever a resource declaration sets is returned unchanged.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Any key goes unchanged to GetResource, so a binding with path [Timer_Range] on Instance
        /// gives the same text as RecurrenceRange_Title.
        /// </summary>
        public string this[string key]
        {
            get { return GlobalizationResourceManager.GetResource(key); }
        }

        /// <summary>
        /// XAML refers only to the property name, so a renamed key is changed here and nowhere
        /// else.
        /// </summary>
        public static string RecurrenceRange_Title { get { return GlobalizationResourceManager.GetResource("Timer_Range"); } }
        public static string RecurrencePattern_Title { get { return GlobalizationResourceManager.GetResource("Timer_Pattern"); } }
        public static string StartDate_Label { get { return GlobalizationResourceManager.GetResource("Timer_RangeStart"); } }
        public static string EndDate_Label { get { return GlobalizationResourceManager.GetResource("Timer_RangeEnd"); } }
        public static string NoEndDate { get { return GlobalizationResourceManager.GetResource("Timer_NoEndDate"); } }
        public static string EndAfter { get { return GlobalizationResourceManager.GetResource("Timer_EndAfter"); } }
        public static string EndBy { get { return GlobalizationResourceManager.GetResource("Timer_EndBy"); } }
        public static string OccurencesLabel { get { return GlobalizationResourceManager.GetResource("Timer_Occurrences"); } }
        public static string EffectiveTimeLabel { get { return GlobalizationResourceManager.GetResource("Timer_Time"); } }
        public static string Date_Label { get { return GlobalizationResourceManager.GetResource("Timer_Date"); } }
        public static string MinPrecedingEditor_Label { get { return GlobalizationResourceManager.GetResource("Timer_Every"); } }
        /// <summary>
        /// These last three keys equal their property names, unlike the Timer_ keys above.
        /// </summary>
        public static string OKBtnResource { get { return GlobalizationResourceManager.GetResource("OKBtnResource"); } }
        public static string CancelBtnResource { get { return GlobalizationResourceManager.GetResource("CancelBtnResource"); } }
        public static string LoadTemplatesButtonResource { get { return GlobalizationResourceManager.GetResource("LoadTemplatesButtonResource"); } }
    }
}
