/*
 * Event arguments for a model added to a view model: a read-only wrapper over a
 * ModelAddedEventArgsImp that holds the drop position, parent ID and child ID, plus the action
 * name from ModelEventArgsBase. The raiser fills the plain fields of the implementation object and
 * passes it to the constructor, and the properties read those fields through on each access.
 */
using System.Drawing;

namespace DrataZo.Designer.Framework.Model
{
    /// <summary>
    /// ModelAdded事件参数
    /// </summary>
    internal class ModelAddedEventArgs : ModelEventArgsBase
    {
        #region declare

        private Point m_dropPos;

        #endregion

        #region implement

        #region ctor

        public ModelAddedEventArgs(ModelAddedEventArgsImp eventArgsImp)
            : base(eventArgsImp)
        { }
       
        #endregion

        #region properties

        public Point DropPos
        {
            get { return EventArgsImp.DropPos; }
        }

        public string ParentID
        {
            get { return EventArgsImp.ParentID; }
        }

        public string ChildID
        {
            get { return EventArgsImp.ChildID; }
        }

        #endregion

        #region private

  
        /// <summary>
        /// Casts the base implementation with as; an implementation of another type gives null
        /// here, and each property getter then throws NullReferenceException.
        /// </summary>
        protected ModelAddedEventArgsImp EventArgsImp
        {
            get { return base.EventArgsImp as ModelAddedEventArgsImp; }
        }

       
        internal class ModelAddedEventArgsImp : ModelEventArgsBaseImp
        {
            public Point DropPos;
            public string ParentID;
            public string ChildID;
        }

        #endregion

        #endregion

    }
}
