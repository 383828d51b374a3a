/*
 * Writes every visual model of the current view model out through a serializer, starting from the
 * root model. OnExecute picks the serializer, points it at FilePath and calls Init. It then lets a
 * nested functor visit the tree from the root and serialize each visual node, and finally calls
 * End. A failed End raises an exception, while a failed Init just stops. Afterwards Data exposes
 * the serializer's output, and a ModelUpdatedNotifyService notification is sent when the view
 * model offers that service.
 */
using System;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Model;

namespace DrataZo.Designer.Framework.Controller
{
    public class SerializeModelCommand : ModelCommand
    {
        #region ModelCommand Override

        /// <summary>
        ///  默认true 
        /// </summary>
        protected override bool CanTriggerViewModelStateUpdate
        {
            get
            {
                return true;
            }
        }

        protected override bool OnCanUnDoExecute
        {
            get
            {
                return false;
            }
        }

        protected override void OnHandleOutOfScope()
        {
            base.OnHandleOutOfScope();
        }

        protected override void OnUnDoExecute()
        {
        }

        protected override void OnNotifyViewModelStateChange()
        {
            ModelUpdatedNotifyService service = CurrentViewModel.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
            if (service != null)
            {
                CurrentViewModel.Notify(service);
            }
        }

        protected override void OnExecute()
        {
            if (CurrentViewModel == null)
            {
                return;
            }
            // A serializer assigned through the Serializer property is kept. Otherwise the view
            // model's own serializer is used and stays stored in the field, so later executions
            // reuse it.
            if (Serializer != null)
            {
                m_modelSerializer = Serializer;
            }
            else
            {
                m_modelSerializer = CurrentViewModel.ModelSerializer;
            }
            // The path is assigned before the root lookup and Init, so it is already set even if
            // serialization stops early.
            m_modelSerializer.InputPath = m_filePath;
            IVisualModel targetModel = CurrentViewModel.GetModel(CurrentViewModel.RootID);
            if (targetModel == null)
            {
                return;
            }
            // A false Init ends the command quietly with nothing written, unlike a false End
            // below.
            if (!m_modelSerializer.Init())
            {
                return;
            }
            SerializeFunctor functor = new SerializeFunctor(this);
            // Nodes are visited in the order PreorderBFS gives, and each visited node passes
            // through SerializeFunctor.Invoke.
            targetModel.PreorderBFS(functor);
            if (!m_modelSerializer.End())
            {
                throw new Exception("Failed to save the serialized file");
            }

        }

        #endregion

        #region Method

        private void PerformSerialize(IVisualModel model)
        {
            model.Serialize(m_modelSerializer);
        }

        private class SerializeFunctor : ModelFunctor
        {
            private SerializeModelCommand m_functionImplementor;

            public SerializeFunctor(SerializeModelCommand functionImplementor):

                base(functionImplementor)
            {
                m_functionImplementor = functionImplementor;
            }

            public override void Invoke(IBaseModel model)
            {
                // Nodes that are not IVisualModel are skipped, so only visual models reach the
                // serializer.
                if (model is IVisualModel)
                {
                    m_functionImplementor.PerformSerialize(model as IVisualModel);
                }
            }
        }

        #endregion

        #region Member Fields

        private string m_filePath;

        private ISerializer m_modelSerializer;

        /// <summary>
        /// This reads from whichever serializer is stored, so it is meaningful only after
        /// Serializer was set or OnExecute chose a serializer.
        /// </summary>
        public object Data
        {
            get
            {
                return m_modelSerializer.OutputData;
            }
        }

        public string FilePath
        {
            get
            {
                return m_filePath;
            }
            set
            {
                m_filePath = value;
            }
        }

        public ISerializer Serializer
        {
            set
            {
                m_modelSerializer = value;
            }
            get
            {
                return m_modelSerializer;
            }
        }

        #endregion
    }
}
