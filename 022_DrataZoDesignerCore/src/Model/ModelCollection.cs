/*
 * Keeps models in insertion order together with the ID of the view model they belong to. Add
 * checks nothing, so duplicates and null both go into the list. Enumeration yields the items as
 * untyped objects through the non-generic IEnumerable.
 */
using System.Collections.Generic;
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Core.Model
{
    public class ModelCollection : IModelCollection, System.Collections.IEnumerable
    {
        public ModelCollection()
        {
            m_models = new List<IBaseModel>();
        }
        
        #region IModelCollection Members

        public int Count
        {
            get { return m_models.Count; }
        }

        public string ViewModelID
        {
            get { return m_viewModelID; }
            // Stored as given and never checked against the models in the list.
            set { m_viewModelID = value; }
        }

        public void Add(IBaseModel m)
        {
            m_models.Add(m);
        }

        public void Clear()
        {
            m_models.Clear();
        }

        #endregion

        #region IEnumerable Members

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Adding or clearing while an enumeration is in progress makes the List enumerator
            // throw InvalidOperationException.
            return m_models.GetEnumerator();
        }

        #endregion

        #region Filed
        private List<IBaseModel> m_models;
        private string m_viewModelID;
        #endregion
    }
}
