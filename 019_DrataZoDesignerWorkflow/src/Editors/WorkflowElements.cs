using DrataZo.Designer.Workflow.Models;
using System.Collections.Generic;

namespace DrataZo.Designer.Workflow.Editors
{
    /// <summary>
    /// Store the detail info of a element.
    /// </summary>
    public class WorkflowElements
    {
        //The element may be the UserTaskModel or StartModel.
        private FlowElementModel element;

        public WorkflowElements(FlowElementModel element)
        {
            this.element = element;
        }

        /// <summary>
        /// Used as the display text in listUserTasks.
        /// </summary>
        public override string ToString()
        {
            return element.Name;
        }

        /// <summary>
        /// Get the element's name.
        /// </summary>
        public string getName()
        {
            return element.Name;
        }

        /// <summary>
        /// Form the dynamic node name to store in the list.
        /// </summary>
        public string getRestoredName()
        {
            // Start events get a STARTEVENT* prefix so they can be told apart from tasks that
            // share a name.
            if (element.GetType().Equals(typeof(StartEventModel)))
            {
                return "STARTEVENT*" + element.Name;
            }
            return element.Name;
        }

        /// <summary>
        /// Form the dynamic node ID to instead name.
        /// </summary>
        public string getRestoredID()
        {
            if (element.GetType().Equals(typeof(StartEventModel)))
            {
                return "STARTEVENT*" + element.WFID;
            }
            return element.WFID;
        }

        /// <summary>
        /// Get the ID of element from the list by its name.
        /// </summary>
        /// <param name="list">The list, which used to search.</param>
        /// <param name="elementName">The element name need to replace.</param>
        /// <returns>Element ID</returns>
        public static string getIDWithName(List<WorkflowElements> list, string elementName)
        {
            foreach (WorkflowElements we in list)
            {
                if (we.getName().Equals(elementName))
                {
                    return we.getRestoredName();
                }
            }
            // If the element dosen't exits, return empty.
            return string.Empty;
        }

        /// <summary>
        /// Get the name of element from the list by its ID.
        /// </summary>
        /// <param name="list">The list, which used to search.</param>
        /// <param name="elementID">The element ID to find name.</param>
        /// <returns>Element name</returns>
        public static string getNameWithID(List<WorkflowElements> list, string elementID)
        {
            foreach (WorkflowElements we in list)
            {
                if (we.getRestoredName().Equals(elementID))
                {
                    return we.getName();
                }
            }
            return string.Empty;
        }
    }
}
