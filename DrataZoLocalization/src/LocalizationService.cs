/*
 * Gives one shared instance that looks up resource strings by key.
 */
using DrataZo.Interface;

namespace DrataZo.Localization
{
    /// <summary>
    /// Looks keys up in LocalizationResource, in the current UI culture.
    /// </summary>
    public class LocalizationService : ILocalizationService
    {
        private static LocalizationService m_instance;

        private LocalizationService()
        {
        }

        public static LocalizationService Instance
        {
            get
            {
                if (m_instance == null)
                {
                    // The instance is created on the first read of Instance, and every later read
                    // returns it.
                    m_instance = new LocalizationService();
                }
                return m_instance;
            }
        }

        public string GetLocalizedString(string key)
        {
            // ResourceManager.GetString returns null for a key the resources do not hold, so a
            // missing key gives null rather than an exception.
            return LocalizationResource.ResourceManager.GetString(key, LocalizationResource.Culture);
        }
    }
}
