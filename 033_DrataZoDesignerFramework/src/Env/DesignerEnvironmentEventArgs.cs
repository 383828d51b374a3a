/*
 * Carries the data for the designer environment's two layout events. One type carries the
 * categories and container references of the layout being left and the one being entered; the
 * other carries the category and container references for the first layout setup. Getters are
 * public and setters internal, so only this assembly fills them. DesignerEnvironment creates one
 * instance of each and overwrites it on every raise, so handlers should read the values during the
 * call.
 */
using System;
using DrataZo.Designer.Core.Config;

namespace DrataZo.Designer.Framework.Env
{
    public class DesignerLayoutChangedEventArgs : EventArgs
    {
        private string m_oldLayoutCategory;
        private string m_newLayoutCategory;
        private ViewContainerRefTagCollection m_oldViewContainerRefs;
        private ViewContainerRefTagCollection m_newViewContainerRefs;

        /// <summary>
        /// Internal, so only the framework can create layout-changed arguments.
        /// </summary>
        internal DesignerLayoutChangedEventArgs()
        { }

        public ViewContainerRefTagCollection OldViewContainerRefs
        {
            get { return m_oldViewContainerRefs; }
            internal set { m_oldViewContainerRefs = value; }
        }
        public ViewContainerRefTagCollection NewViewContainerRefs
        {
            get { return m_newViewContainerRefs; }
            internal set { m_newViewContainerRefs = value; }
        }

        public string OldLayoutCategory
        {
            get { return m_oldLayoutCategory; }
            internal set { m_oldLayoutCategory = value; }
        }
        public string NewLayoutCategory
        {
            get { return m_newLayoutCategory; }
            internal set { m_newLayoutCategory = value; }
        }

    }

    public class DesignerLayoutSetupEventArgs : EventArgs
    {
        private ViewContainerRefTagCollection m_viewContainerRefs;
        private string m_layoutCategoryType;

        /// <summary>
        /// Public, though the properties can still be set only inside this assembly.
        /// </summary>
        public DesignerLayoutSetupEventArgs()
        { }

        public string LayoutCategoryType
        {
            get { return m_layoutCategoryType; }
            internal set { m_layoutCategoryType = value; }
        }
        public ViewContainerRefTagCollection ViewContainerRefs
        {
            get { return m_viewContainerRefs; }
            internal set { m_viewContainerRefs = value; }
        }
    }
}
