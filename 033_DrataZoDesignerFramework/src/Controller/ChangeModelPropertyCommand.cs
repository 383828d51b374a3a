/*
 * Sets one named property on a model through reflection and restores a value given by the caller
 * on undo. Model, PropertyName, NewValue and OldValue must be set before the command runs.
 * OldValue is not read from the model, so the caller supplies it. Both directions report a
 * ModelPropertyChanged state to the view model.
 */
namespace DrataZo.Designer.Framework.Controller {
    using System;
    using DrataZo.Designer.Framework.Model;
    using DrataZo.Designer.FileManager.Serializer.Model;
    using System.Reflection;
    using DrataZo.Designer.Core.Interface;

    /// <summary>
    /// The command of changing the properties of model
    /// </summary>
    public sealed class ChangeModelPropertyCommand : ModelCommand {
        private IBaseModel _model = null;
        private object _oldValue;
        private object _newValue;
        private string _propertyName;

        #region implement of ModelCommand

        protected override void OnExecute() {
            Type cmdType = _model.GetType();
            // GetProperty with only a name finds public properties; if none matches, both execute
            // and undo do nothing.
            PropertyInfo fieldInfo = cmdType.GetProperty(_propertyName);
            if (fieldInfo != null) {
                try {
                    object current = fieldInfo.GetValue(_model, null);
                    // The setter runs only when the value actually differs by Equals; a null
                    // current value is always overwritten.
                    if (current == null || !current.Equals(_newValue)) {
                        fieldInfo.SetValue(_model, _newValue, null);
                    }
                }
                catch (Exception ex) {
                    // Any failure from reading or writing the property is written to the console
                    // and then rethrown to the caller.
                    Console.WriteLine(ex.ToString());
                    throw;
                }
            }
        }

        protected override void OnUnDoExecute() {
            Type cmdType = _model.GetType();
            PropertyInfo fieldInfo = cmdType.GetProperty(_propertyName);
            if (fieldInfo != null) {
                try {
                    // Writes OldValue without comparing it to the current value.
                    fieldInfo.SetValue(_model, _oldValue, null);
                }
                catch (Exception ex) {
                    Console.WriteLine(ex.ToString());
                    throw;
                }
            }
        }

        #endregion

        public IBaseModel Model {
            get { return _model; }
            set {
                _model = value;
            }
        }
        public object OldValue {
            get {
                return _oldValue;
            }
            set {
                _oldValue = value;
            }
        }
        public object NewValue {
            get {
                return _newValue;
            }
            set {
                _newValue = value;

            }
        }

        public string PropertyName {
            get {
                return _propertyName;
            }
            set {
                _propertyName = value;
            }
        }

        protected override bool CanTriggerViewModelStateUpdate {
            get {
                return true;
            }
        }

        protected override ViewModelStateEnum AppliedViewModelState(ViewModelStateEnum originalState) {
            return ViewModelStateEnum.ModelPropertyChanged;
        }
    }
}
