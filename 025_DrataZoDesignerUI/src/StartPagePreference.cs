/*
 * Persists the start page's two option flags as named string properties: Save writes both from
 * StartPage.Instance, and Load parses them back into it.
 */
using System;
using DrataZo.UserPreference;
using DrataZo.UserPreference.Interface;

namespace DrataZo.Designer.UI
{
    public class StartPagePreference : IUserPreference
    {
        /// <summary>
        /// These are the property names stored in the preference, and they also serve as the case
        /// labels in SetValue.
        /// </summary>
        private const string m_closeStartPage = "ClosePageAfterLoad";
        private const string m_showStartPage = "ShowPageOnStart";

        public StartPagePreference()
        {

        }

        public void Load(PreferenceValue value)
        {
            if (value == null)
            {
                return;
            }

            for (int i = 0; i < value.Properties.Count; i++)
            {
                bool bvalue;

                // Entries with an empty name or value, or a value that bool.TryParse rejects, are
                // skipped; "True" and "false" parse, but "yes" does not.
                if (!string.IsNullOrEmpty(value.Properties[i].name) && !string.IsNullOrEmpty(value.Properties[i].value) && bool.TryParse(value.Properties[i].value, out bvalue))
                {
                    SetValue(value.Properties[i].name, bvalue);
                }
            }
        }

        private void SetValue(string name, bool b)
        {
            // Names other than the two constants fall through the switch and are ignored.
            switch (name)
            { 
                case m_closeStartPage:
                    StartPage.Instance.IsClosePageAfterLoad = b;
                    break;

                case m_showStartPage:
                    StartPage.Instance.IsShowPageOnStart = b;
                    break;
            }

        }

        public void Save(out PreferenceValue value)
        {
            value = new PreferenceValue();
            PropertyValue property = new PropertyValue();
            property.name = m_closeStartPage;
            // Convert.ToString writes "True" or "False", which bool.TryParse in Load reads back.
            property.value = Convert.ToString(StartPage.Instance.IsClosePageAfterLoad);
            value.Properties.Add(property);

            property = new PropertyValue();
            property.name = m_showStartPage;
            property.value = Convert.ToString(StartPage.Instance.IsShowPageOnStart);
            value.Properties.Add(property);
        }

        /// <summary>
        /// Apply and Restore have empty bodies, so the flags change only through Load or direct
        /// setting.
        /// </summary>
        public void Apply()
        {

        }

        public void Restore()
        {

        }

        public event UserPreferenceUpdateEventHandler UserPreferenceUpdate;

        public event UserPreferenceRestoreEventHandler UserPreferenceRestore;

    }
}
