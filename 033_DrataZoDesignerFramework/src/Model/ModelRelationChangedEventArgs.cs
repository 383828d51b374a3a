/*
 * Event arguments for link changes that read the action name and relation data from a shared Imp.
 * RelationData returns the same object the service fills, so its fields reflect whatever was set
 * for the most recent notification.
 */
using System;

namespace DrataZo.Designer.Framework.Model
{
    internal class ModelRelationChangedEventArgs : System.EventArgs
    {
        internal class ModelRelationChangedEventArgsImp
        {
            public string ActionName;
            public ModelRelationData RelationData;
        }

        private string m_actionName;
        private ModelRelationData m_relationData;
        private ModelRelationChangedEventArgsImp m_eventArgsImp;
        public ModelRelationChangedEventArgs(ModelRelationChangedEventArgsImp eventArgsImp)
        {
            m_eventArgsImp = eventArgsImp;
        }
        public string ActionName
        {
            get
            {
                return m_eventArgsImp.ActionName;
            }
        }

        public ModelRelationData RelationData
        {
            get
            {
                return m_eventArgsImp.RelationData;
            }
        }
    }
}
