/*
 * Event arguments for a model removed from its parent, reading ChildID and ParentID from the Imp
 * that the base class stores.
 */
namespace DrataZo.Designer.Framework.Model
{
    internal class ModelRemovedEventArgs : ModelEventArgsBase
    {
        internal class ModelRemovedEventArgsImp : ModelEventArgsBaseImp
        {
            public string ParentID;
            public string ChildID;
        }

        public ModelRemovedEventArgs( ModelRemovedEventArgsImp eventArgsImp)
            :base(eventArgsImp)
        {            
        }

        public string ChildID
        {
            get
            {
                return EventArgsImp.ChildID;
            }
        }

        public string ParentID
        {
            get
            {
                return EventArgsImp.ParentID;
            }
        }

        protected ModelRemovedEventArgsImp EventArgsImp
        {
            get
            {
                // Hides the base property and downcasts with as, so it yields null when the base
                // holds another Imp type; the constructor only accepts ModelRemovedEventArgsImp.
                return base.EventArgsImp as ModelRemovedEventArgsImp;
            }
        }

            
    }    
}
