/*
 * Holds the designer's theme choice as a user preference. Theme names come from the
 * B1CustomControl ThemeManager descriptions, and the first name is selected and applied at
 * construction. SelectedValue tracks a pending choice and raises UserPreferenceRestore when it
 * equals the last applied value, or UserPreferenceUpdate otherwise. Apply makes the pending choice
 * the active theme, Restore discards it, and Load and Save move it from and to a single Theme
 * property.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using DrataZo.UserPreference.Interface;
using DrataZo.UserPreference;
using B1CustomControl.Resources;

namespace DrataZo.Designer.FormPackage
{
    public class ThemeManager : IUserPreference
    {
        private List<string> m_styleSource;
        private string m_selectedValue;
        /// <summary>
        /// The last applied theme, used both to detect reverts in SelectedValue and as the target
        /// of Restore.
        /// </summary>
        private string m_restoreValue;

        public ThemeManager()
        {
            Init();
        }

        internal List<string> StyleSource
        {
            get
            {
                return m_styleSource;
            }
        }

        internal string SelectedValue
        {
            get
            {
                return m_selectedValue;
            }
            set
            {
                m_selectedValue = value;
                // Comparing with the applied value lets listeners tell a return to the active
                // theme from a real change.
                if (m_selectedValue.Equals(m_restoreValue))
                {
                    if (null != UserPreferenceRestore)
                    {
                        UserPreferenceRestore(this);
                    }
                }
                else
                {
                    if (null != UserPreferenceUpdate)
                    {
                        UserPreferenceUpdate(this);
                    }
                }
            }
        }

        private void Init()
        {
            m_styleSource = new List<string>();

            foreach (KeyValuePair<string, ThemeType> keyPair in B1CustomControl.Resources.ThemeManager.ThemeDescriptions)
            {
                m_styleSource.Add(keyPair.Key);
            }

            // Requires at least one theme description; an empty dictionary makes this index throw.
            m_selectedValue = m_styleSource[0];
            m_restoreValue = m_selectedValue;

            B1CustomControl.Resources.ThemeManager.Instance.SelectTheme(m_selectedValue);
        }

        #region IUserPreference Members

        public void Apply()
        {
            // Reselection happens only when the pending choice differs from the applied one.
            if (!m_selectedValue.Equals(m_restoreValue))
            {
                B1CustomControl.Resources.ThemeManager.Instance.SelectTheme(m_selectedValue);
                m_restoreValue = m_selectedValue;
            }
        }

        public void Restore()
        {
            // Resets the pending choice without raising either event.
            m_selectedValue = m_restoreValue;
        }

        /// <summary>
        /// Reads only the first property, whatever its name, and accepts it only when it names a
        /// known theme. It sets the pending value without raising events or selecting the theme, so
        /// the theme changes only on a later Apply.
        /// </summary>
        public void Load(PreferenceValue value)
        {
            if (null == value)
            {
                return;
            }

            if (value.Properties.Count > 0 && null != value.Properties[0])
            {
                string theme = value.Properties[0].value;
                if (!string.IsNullOrEmpty(theme) &&  B1CustomControl.Resources.ThemeManager.ThemeDescriptions.ContainsKey(theme))
                {
                    m_selectedValue = theme;
                }
            }

        }

        public void Save(out PreferenceValue value)
        {
            value = new PreferenceValue();
            PropertyValue property = new PropertyValue();
            property.name = "Theme";
            property.value = m_selectedValue;
            value.Properties.Add(property);
        }

        public event UserPreferenceUpdateEventHandler UserPreferenceUpdate;

        public event UserPreferenceRestoreEventHandler UserPreferenceRestore;

        #endregion
    }
}
