/*
 * Element presenter with nothing of its own beyond its base: it registers a default style keyed by
 * its own type and passes the model ID to the base constructor.
 */
using System.Windows;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow
{
    public class TaskElementPresenter : ElementPresenter
    {
        #region Static Constructor

        static TaskElementPresenter()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TaskElementPresenter), new FrameworkPropertyMetadata(typeof(TaskElementPresenter)));
        }

        #endregion

        #region Constructor

        public TaskElementPresenter(string modelID)
            : base(modelID)
        {

        }

        #endregion
    }
}
