/*
 * Enables the save command after model edits and saves the current project item through
 * ProjectManager when invoked. CanInvoke keeps its answer in a field between calls. Only update
 * arguments that report a property change, creation, deletion or collection change re-evaluate it,
 * and other arguments return the previous answer unchanged.
 */
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.Framework.Exchange;
using System.Xml.Serialization;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.UI;

namespace DrataZo.Designer.Workflow.Commands
{
    internal class WFSaveProjectItemCommand : MenuItemCommand
    {
        /// <summary>
        /// Last computed enable state. It starts false, so saving is disabled until a qualifying
        /// model update arrives.
        /// </summary>
        bool m_canInvoke;

        public WFSaveProjectItemCommand()
        {
            m_canInvoke = false;
        }

        public override void Invoke(object parameter)
        {
            ProjectManager.Instance.SaveCurrentItem();
        }

        /// <summary>
        /// A null argument, or one that is not ModelUpdatedEventArgs, leaves m_canInvoke as it was.
        /// Such a call repeats the earlier answer rather than resetting it.
        /// </summary>
        public override bool CanInvoke(object stateUpdateParam)
        {
            if (stateUpdateParam != null)
            {
                ModelUpdatedEventArgs eArgs = stateUpdateParam as ModelUpdatedEventArgs;
                if (eArgs != null)
                {
                    if (eArgs.CheckState(ViewModelStateEnum.ModelPropertyChanged) ||
                        eArgs.CheckState(ViewModelStateEnum.ModelCreated) ||                        
                        eArgs.CheckState(ViewModelStateEnum.ModelDeleted) ||
                        eArgs.CheckState(ViewModelStateEnum.ModelCollectionChanged))
                    {
                        // Even after an edit, saving stays disabled when no project item is open.
                        if (ProjectManager.Instance.HasOpenedProjectItem)
                        {
                            m_canInvoke = true;
                        }
                        else
                        {
                            m_canInvoke = false;
                        }
                    }
                }
            }

            return m_canInvoke;
        }
    }
}
