/*
 * Contract for design-time behavior objects: one parameterless method that refreshes the figure's
 * UI.
 */
using System.Windows;

using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Workflow.Interfaces
{
    public interface IFigureDesignTimeBehavior
    {
        /// <summary>
        /// UpdateUI
        /// 方法，无参. 无返回值.
        /// </summary>
        void UpdateUI();
    }
}
