using System.Windows;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.Env;
using CommandManager = DrataZo.Designer.Framework.Controller.CommandManager;

namespace DrataZo.Designer.Workflow
{
    /// <summary>
    /// The text a figure shows is its model's name: a text edited on the figure is written back
    /// to the name as an undoable command, one set silently from the model is not.
    /// </summary>
    internal static class FigureContentText
    {
        internal static void Changed(ElementPresenter figure, bool silent, DependencyPropertyChangedEventArgs e)
        {
            if (silent || figure.ModelID == null || DesignerEnvironment.Instance.ActiveViewModelProxy == null)
            {
                return;
            }
            ChangeModelPropertyCommand command = new ChangeModelPropertyCommand();
            command.Model = DesignerEnvironment.Instance.ActiveViewModelProxy.GetModel(figure.ModelID);
            command.PropertyName = "Name";
            command.OldValue = e.OldValue;
            command.NewValue = e.NewValue;
            CommandManager.Instance.InvokeCommand(command);
        }
    }
}
