using System.Collections.Generic;
using GALTEREL.Windows.Controls.Interfaces;

namespace GALTEREL.Windows.Controls.Designer
{
    /// <summary>
    /// The selected items of one diagram canvas. Every change also sets the items' IsSelected.
    /// </summary>
    public class SelectionService
    {
        private List<ISelectable> m_currentSelection = new List<ISelectable>();

        public List<ISelectable> CurrentSelection
        {
            get { return m_currentSelection; }
        }

        /// <summary>
        /// Makes the item the only selected one.
        /// </summary>
        public void SelectItem(ISelectable item)
        {
            ClearSelection();
            AddToSelection(item);
        }

        public void AddToSelection(ISelectable item)
        {
            item.IsSelected = true;
            if (!m_currentSelection.Contains(item))
            {
                m_currentSelection.Add(item);
            }
        }

        public void RemoveFromSelection(ISelectable item)
        {
            item.IsSelected = false;
            m_currentSelection.Remove(item);
        }

        public void ClearSelection()
        {
            foreach (ISelectable item in m_currentSelection)
            {
                item.IsSelected = false;
            }
            m_currentSelection.Clear();
        }
    }
}
