/*
 * Creates a model from a toolbox entry at the canvas drop point and selects it. Invoke asks the
 * canvas for the drop target and positions. It builds a CreateModelCommand from them plus
 * TargetType, Category and the alignment service's adjust flags, and runs it through the command
 * manager. It then selects the new model by the ID the create command reports. CanInvoke enables
 * the entry only while the canvas is available and the start page is not active.
 */
using System.Drawing;

using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.UI.Utility;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Config;
using DrataZo.Interface;

namespace DrataZo.Designer.UI.Toolbox
{
    public class ToolboxCommand : IUICommand
    {
        /// <summary>
        /// Copied into CreateModelCommand.TargetType on each invoke.
        /// </summary>
        private string m_targetType;
        public string TargetType
        {
            get { return m_targetType; }
            set { m_targetType = value; }
        }

        // Dropping command information.
        private string m_category;
        public string Category
        {
            get { return m_category; }
            set { m_category = value; }
        }

        /// <summary>
        /// Lets a double-click create a model even when the canvas reports no drop position.
        /// </summary>
        private bool m_isDoubleClick;
        public bool IsDoubleClick
        {
            get { return m_isDoubleClick; }
            set { m_isDoubleClick = value; }
        }

        public void Invoke(object parameter)
        {
            // Get the valid target.
            CreateModelCommand comand = new CreateModelCommand();
            string parentId = null;
            Point dropPos = Point.Empty;
            Point validDroPos = Point.Empty;

            // Fills the parent ID, the raw drop position and a validated position through the ref
            // arguments.
            CanvasViewContext.Instance.GetDropTargetAndPos(ref parentId, ref dropPos, ref validDroPos);
            // Point.Empty is (0,0), so a drag whose drop position is (0,0) counts as no drop and
            // creates nothing, while a double-click goes on with that position.
            if (!IsDoubleClick && dropPos.Equals(Point.Empty))
            {
                return;
            }

            // Set command properties and invoke the command.
            comand.ParentID = parentId;
            comand.DropPos = dropPos;
            comand.ValidDropPos = validDroPos;

            // Both adjust flags come from the OnCreate alignment service.
            comand.IsNeedAdjustXPos = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnCreate).IsNeedAdjustXPos;
            comand.IsNeedAdjustYPos = CanvasViewContext.Instance.GetAlignmentService(AlignmentServiceType.OnCreate).IsNeedAdjustYPos;
            comand.Category = Category;
            comand.TargetType = TargetType;
            CommandManager.Instance.InvokeCommand(comand);

            // Select the created model.
            SelectModelCommand selectModelCmd = new SelectModelCommand();
            selectModelCmd.ModelID = comand.AddedModelID;
            CommandManager.Instance.SilentInvokeCommand(selectModelCmd);
        }

        public bool CanInvoke(object stateUpdateParam)
        {
            bool canInvoke = false;
            if (CanvasViewContext.Instance.IsCanvasAvaiable && !StartPage.Instance.IsActivated)
            {
                canInvoke = true;
            }
            return canInvoke;
        }
    }
}
