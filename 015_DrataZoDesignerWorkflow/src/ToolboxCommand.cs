/*
 * Turns a toolbox entry into a CreateModelCommand and runs it through the CommandManager.
 */
using GALTEREL.Windows.Controls.Configs;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using DrataZo.Interface;

namespace DrataZo.Designer.Workflow
{
    public class ToolboxCommand : IUICommand
    {
        #region Ctor
        public ToolboxCommand()
        {
            // Default drop point (10,10), matching the location a double-click sets.
            this.Location = new System.Drawing.Point(10, 10);
        }
        #endregion

        private string m_targetType;
        public string TargetType
        {
            get { return m_targetType; }
            set { m_targetType = value; }
        }
        private string m_category;
        public string Category
        {
            get { return m_category; }
            set { m_category = value; }
        }
        public System.Drawing.Point Location { get; set; }
        public string ParentID { get; set; }
        public string Parameter { get; set; }
        /// <summary>
        /// The parent model is looked up by ParentID in the active view model at invoke time.
        /// CreateParams is [parent] when Parameter is null or empty, otherwise [parent, Parameter].
        /// </summary>
        public void Invoke(object parameter)
        {
            CreateModelCommand command = new CreateModelCommand();
            var location = Location;
            command.Category = Category;
            command.TargetType = TargetType;
            command.ParentID = ParentID;
            command.DropPos = location;
            var parentModel = DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(ParentID);
            if (string.IsNullOrEmpty(Parameter))
            {

                command.CreateParams = new object[] { parentModel };
            }
            else
            {
                command.CreateParams = new object[] { parentModel, Parameter };
            }

            DrataZo.Designer.Framework.Controller.CommandManager.Instance.InvokeCommand(command);
        }



        /// <summary>
        /// Returns false for any input.
        /// </summary>
        public bool CanInvoke(object stateUpdateParam)
        {
            return false;
        }
    }
}
