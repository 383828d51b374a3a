/*
 * An abstract base for tasks that gives every task a 100 by 60 default size and holds a TaskType,
 * which subclasses such as ManualTaskModel set in their OnInit.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Design;
using System.ComponentModel;
using DrataZo.Designer.Workflow.Serializer;
using DrataZo.Designer.Workflow.Expressions;
using DrataZo.Designer.Workflow.Resources.Globalization;
using DrataZo.Designer.Workflow.Editors;

namespace DrataZo.Designer.Workflow.Models
{
    public abstract class TaskModel : ActivityModel
    {
        #region 属性值
        public TaskModel(ProcessModel processModel) : base(processModel) {  InitSelf(); }
        public TaskModel(ProcessModel processModel, string id) : base(processModel, id) 
        { InitSelf(); }
        private void InitSelf()
        {

            // Runs after the base constructors and OnInit, so this size replaces any default size
            // the visual helper held before.
            this.DefaultSize = new System.Drawing.Size()
           {
               Height = 60,
               Width = 100
           };
        }

        /// <summary>
        /// Hidden from the property grid; a plain stored value with no notification when it
        /// changes.
        /// </summary>
        [Browsable(false)]
        [Category("Details")]
        public TaskType TaskType
        {
            get
            {
                return m_TaskType;
            }
            set
            {
                m_TaskType = value;
            }
        }
        TaskType m_TaskType;
        #endregion
    }
}
