using S = System;
using SC = System.Collections;
using SCG = System.Collections.Generic;
using SW = System.Windows;

namespace DrataZo.Interface
{
    /// <summary>
    /// <en-US>ImageHolder is used for managing image resource in the container.</en-US>
    /// <zh-CHS>一个图片资源容器</zh-CHS>
    /// </summary>
    public interface IImageHolder
    {
        /// <summary>
        /// Returns object so the holder can supply any image type; the caller casts.
        /// </summary>
        object GetImage(string imageID);
    }
}
