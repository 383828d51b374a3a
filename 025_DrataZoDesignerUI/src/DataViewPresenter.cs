/*
 * Gives every property view one shared static PropertyGrid. The grid is created when the first
 * instance is constructed and disposed when the last one is removed. A separate open count shows
 * the grid on the first Opened and hides it when the count returns to zero. Edits made in the grid
 * become ChangeModelPropertyCommand runs through CommandManager.Instance. Two lazily created
 * singletons check whether a project or one item is dirty, ask the user through a message box and
 * map the answer to a CloseState.
 */
using System;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.View;
using System.Windows.Forms;
using DrataZo.Designer.Core.Model;
using DrataZo.Localization;
using System.Drawing;
using GALTEREL.Windows.Controls;

namespace DrataZo.Designer.UI
{
	internal class PropertyViewPresenter :  Framework.Interface.IPropertyViewPresenter
	{
		/// <summary>
		/// Static, so every instance shows and edits the same grid.
		/// </summary>
		private static PropertyGrid m_propertyGrid;
		private AbstractView m_PropertyView;

		/// <summary>
		/// object.Equals skips edits that leave the value unchanged. The model comes from the
		/// grid's SelectedObject and is null if that object is not a BaseModel.
		/// </summary>
		static void m_propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			if (!object.Equals(e.ChangedItem.Value, e.OldValue))
			{
				DrataZo.Designer.Framework.Controller.ChangeModelPropertyCommand cmd = new DrataZo.Designer.Framework.Controller.ChangeModelPropertyCommand();
				cmd.Model = (s as PropertyGrid).SelectedObject as BaseModel;
				cmd.NewValue = e.ChangedItem.Value;
				cmd.OldValue = e.OldValue;
				cmd.PropertyName = e.ChangedItem.PropertyDescriptor.Name;

                DrataZo.Designer.Framework.Controller.CommandManager.Instance.InvokeCommand(cmd);
			}
		}

		public PropertyViewPresenter(AbstractView view)
		{
			m_PropertyView = view;
			InitComponent();
		}

		private void InitComponent()
		{
			// A new grid, with its handler subscribed once, is built only when no live instances
			// hold one. This happens for the first instance and again after the last removal
			// disposed the grid.
			if (m_propertyRefCount == 0)
			{
				m_propertyGrid = new PropertyGrid();
				m_propertyGrid.BackColor = Color.FromArgb(243, 243, 243);
				m_propertyGrid.CommandsBackColor = m_propertyGrid.BackColor;
				m_propertyGrid.HelpBackColor = m_propertyGrid.BackColor;
				m_propertyGrid.LineColor = m_propertyGrid.BackColor;
				m_propertyGrid.PropertyValueChanged +=new PropertyValueChangedEventHandler(m_propertyGrid_PropertyValueChanged);     
			}
			m_propertyRefCount++;
			m_propertyGrid.Dock = DockStyle.Fill;
		}

		#region IViewPresenter Members

		public object UISurface
		{
			get { return m_propertyGrid; }
		}

        /// <summary>
        /// Each instance remembers its own selection, because the shared grid shows whatever the
        /// last view put there. Activated restores this value.
        /// </summary>
        private object m_cachedBindingData;
		public void OnSelected(object bindingData)
		{
			m_propertyGrid.SelectedObject = bindingData;
            m_cachedBindingData = bindingData;
		}

		public void OnFigureAdded(Core.Interface.IFigurePresenter parent, Core.Interface.IFigurePresenter child)
		{

		}

		public void OnFigureInitialized(Core.Interface.IFigurePresenter target)
		{
			
		}

		public void OnFigureRemoved(Core.Interface.IFigurePresenter parent, Core.Interface.IFigurePresenter child)
		{
			// Clears the shared grid for any removal, whichever figure it was.
			m_propertyGrid.SelectedObject = null;
		}

		public void OnFigureSelected(IFigurePresenterCollection targets)
		{
			
		}

		#endregion

		#region IViewPresenter Members

		public DrataZo.Designer.Core.View.AbstractView TargetView
		{
			get { return m_PropertyView; }
		}

		public void Activated()
		{
            m_propertyGrid.SelectedObject = m_cachedBindingData;
		}

		public void Deactivated()
		{
			
		}

		public void RefreshUI()
		{
			m_propertyGrid.Refresh();
		}

		public void FreezeUI()
		{
			m_propertyGrid.SuspendLayout();
		}

		public void UnfreezeUI()
		{
			m_propertyGrid.ResumeLayout();
		}

        public void Cleared()
        {
            m_cachedBindingData = null;
        }

		public void OnHandlePropertyChange(StatusChangedEventArgs eventArgs)
		{
			
		}

        /// <summary>
        /// Counts constructed instances not yet removed; it decides when the grid is created and
        /// disposed.
        /// </summary>
        private static int m_propertyRefCount = 0;
        /// <summary>
        /// Counts open views; it decides when the grid is shown or hidden.
        /// </summary>
        private static int m_propertyCurrentOpenCount=0;  
        public void Opened()
        {
            m_propertyCurrentOpenCount++;

            if (m_propertyCurrentOpenCount == 1)
            {
                m_propertyGrid.Show();
            }
        }

        /// <summary>
        /// The count goes down only while this view is in the Opened state, and the grid hides
        /// when it reaches zero.
        /// </summary>
        public void Closed()
        {
            if (m_propertyCurrentOpenCount != 0 
                && this.TargetView.State == DrataZo.Designer.Core.View.ViewStateEnum.Opened)
            {
                m_propertyCurrentOpenCount--;
                if (m_propertyCurrentOpenCount == 0)
                {
                    m_propertyGrid.Hide();
                }
            }
        }

        public void Removed()
        {
            // Decrements only while positive. Closed runs first so an open view releases its open
            // count, and the grid is disposed when no instances remain.
            if (m_propertyRefCount != 0)
            {
                m_propertyRefCount--;
                Closed();
                if (m_propertyRefCount == 0)
                {
                    m_propertyGrid.Dispose();
                }
            }
        }

		#endregion
	}

    public sealed class ProjectSaveChecker : DrataZo.Designer.Framework.Interface.IProjectSaveChecker
    {
        /// <summary>
        /// Created on first access of Instance and reused afterwards.
        /// </summary>
        private static DrataZo.Designer.Framework.Interface.IProjectSaveChecker m_instance;
        public static DrataZo.Designer.Framework.Interface.IProjectSaveChecker Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new ProjectSaveChecker();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Collects the names of dirty items, each after a newline and tab; dirty items "A" and "B"
        /// give "\n\tA\n\tB". With none dirty, no prompt appears and NONE is returned. Cancel maps
        /// to CANCEL, No maps to NOTSAVE, and any other answer, such as Yes, leaves NONE.
        /// </summary>
        public DrataZo.Designer.Framework.Interface.CloseState Check(DrataZo.Designer.Framework.Interface.IProjectContent proj)
        {
           DrataZo.Designer.Framework.Interface.CloseState result= DrataZo.Designer.Framework.Interface.CloseState.NONE;
            string changedElements = string.Empty;
            foreach (DrataZo.Designer.Framework.Interface.IProjectItemContent item in proj)
            {
                if(item.IsDirty)
                {
                    changedElements += ("\n\t" + item.Name);
                }
            }
            if (!string.IsNullOrEmpty(changedElements))
            {
                System.Windows.MessageBoxResult dialogResult;
                dialogResult = GALTEREL.Windows.Controls.MessageBox.Show(LocalizationResource.CloseFormList_SaveString + changedElements, LocalizationResource.MessageBox_Title, System.Windows.MessageBoxButton.YesNoCancel, System.Windows.MessageBoxImage.Asterisk);

                switch (dialogResult)
                {
                    case System.Windows.MessageBoxResult.Cancel:
                        result = DrataZo.Designer.Framework.Interface.CloseState.CANCEL;
                        break;
                    case System.Windows.MessageBoxResult.No:
                        result = DrataZo.Designer.Framework.Interface.CloseState.NOTSAVE;
                        break;
                }
            }
            
            return result;
        }
    }

    public sealed class ProjectItemSaveChecker : DrataZo.Designer.Framework.Interface.IProjectItemSaveChecker
    {
        private static DrataZo.Designer.Framework.Interface.IProjectItemSaveChecker m_instance;
        public static DrataZo.Designer.Framework.Interface.IProjectItemSaveChecker Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new ProjectItemSaveChecker();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Same prompt and mapping as ProjectSaveChecker, but for a single item and with no name
        /// list.
        /// </summary>
        public DrataZo.Designer.Framework.Interface.CloseState Check(DrataZo.Designer.Framework.Interface.IProjectItemContent projItem)
        {
            DrataZo.Designer.Framework.Interface.CloseState result = DrataZo.Designer.Framework.Interface.CloseState.NONE;

            if (projItem.IsDirty)
            {

                System.Windows.MessageBoxResult dialogResult;
                dialogResult = GALTEREL.Windows.Controls.MessageBox.Show(LocalizationResource.CloseForm_SaveString, LocalizationResource.MessageBox_Title, System.Windows.MessageBoxButton.YesNoCancel, System.Windows.MessageBoxImage.Asterisk);

                switch (dialogResult)
                {
                    case System.Windows.MessageBoxResult.Cancel:
                        result = DrataZo.Designer.Framework.Interface.CloseState.CANCEL;
                        break;
                    case System.Windows.MessageBoxResult.No:
                        result = DrataZo.Designer.Framework.Interface.CloseState.NOTSAVE;
                        break;
                }
            }

            return result;
        }
    }
}
