/*
 * Carries the ID and type of a newly created figure to FigureCreated handlers. The outer args
 * object is read-only and reads through to an inner, settable Imp object. The notify service keeps
 * one such pair and rewrites the Imp before each raise, so every event hands out the same args
 * instance showing the latest values.
 */
using System;

namespace DrataZo.Designer.Core.Model
{
    internal class FigureCreatedEventArgs : EventArgs
    {
        #region Construction Function
        internal FigureCreatedEventArgs(FigureCreatedEventArgsImp eventArgsImp)
        {
            m_eventArgsImp = eventArgsImp;
        }
        #endregion

        #region Property
        public string ModelID
        {
            get { return m_eventArgsImp.ModelID; }
        }

        public string ActionName
        {
            // Always empty; the action name held by the notify service is not passed through here.
            get { return string.Empty; }
        }

        internal string ModelType
        {
            get { return m_eventArgsImp.ModelType; }
        }
        #endregion

        #region Field
        private FigureCreatedEventArgsImp m_eventArgsImp;
        #endregion

        /// <summary>
        /// Writable holder that the notify service fills in, while the outer args expose only
        /// getters over it.
        /// </summary>
        public class FigureCreatedEventArgsImp
        {
            #region Member Field
            private string m_modelID;
            private string m_modelType;
            #endregion

            #region Member Function
            public FigureCreatedEventArgsImp()
            {
            }
            #endregion

            #region Property

            public string ModelID
            {
                get { return m_modelID; }
                set { m_modelID = value; }
            }

            public string ModelType
            {
                get { return m_modelType; }
                set { m_modelType = value; }
            }
            #endregion

        }
    }
}
