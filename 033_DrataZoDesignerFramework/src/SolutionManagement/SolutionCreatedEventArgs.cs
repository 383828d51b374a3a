/*
 * Event data for a created solution, carrying its name, which only the internal constructor sets.
 */
using System;

namespace DrataZo.Designer.Framework.SolutionManagement
{
    public class SolutionCreatedEventArgs : EventArgs
    {
        private string m_solutionName;

        internal SolutionCreatedEventArgs(string solutionName)
        {
            m_solutionName = solutionName;
        }

        public string SolutionName
        {
            get { return m_solutionName; }
        }


    }
}
