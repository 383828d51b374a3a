using S = System;
using SC = System.Collections;
using SCG = System.Collections.Generic;
using SW = System.Windows;

namespace DrataZo.Interface
{
    /// <summary>
    /// <en-US>LocalizationService is used for translating the Key string to language specific string.</en-US>
    /// <zh-CHS>国际化服务接口</zh-CHS>
    /// </summary>
    public interface ILocalizationService
    {
        /// <summary>
        /// Maps a resource key to text in the current language.
        /// </summary>
        string GetLocalizedString(string key);
    }
}
