/*
 * Implements a command that opens the shortcut customizing dialog modally. The form is created
 * with the command object and is reused on each Invoke. CanInvoke always returns true.
 */
using DrataZo.Interface;

namespace DrataZo.UI
{
    class ShortcutCustomizeCommand : IUICommand
    {
        public override string ToString()
        {
            return "ShortcutCustomizeCommand";
        }

        /// <summary>
        /// ShortcutCustomizingForm实例
        /// </summary>
        private  ShortcutCustomizingForm form = new ShortcutCustomizingForm();

        public void Invoke(object parameter)
        {
            form.ShowDialog();
        }

        public bool CanInvoke(object stateUpdateParam)
        {
            return true;
        }

    }
}
