/*
 * Sets a named view-model property by calling NotifyPropertyChange with the new value, and undoes
 * it by calling it again with the original value. All three inputs are write-only, and if
 * OriginalPropertyValue is never set, undo sends null.
 */
using DrataZo.Designer.Framework;


namespace DrataZo.Designer.Framework.Controller
{
    public class UpdateViewModelPropertyCommand : ModelCommand
    {
        private string m_name;
        private object m_oldValue;
        private object m_newValue;

        protected override void OnExecute()
        {
            CurrentViewModel.NotifyPropertyChange(m_name, m_newValue);
        }

        protected override void OnUnDoExecute()
        {
            CurrentViewModel.NotifyPropertyChange(m_name, m_oldValue);
        }

        public string PropertyName
        {
            set 
            {
                m_name = value;
            }
        }

        public object PropertyValue
        {
            set
            {
                m_newValue = value;
            }
        }

        public object OriginalPropertyValue
        { 
            set
            {
                m_oldValue = value;
            }
        }
    }
}
