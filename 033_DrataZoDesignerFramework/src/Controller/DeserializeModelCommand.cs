/*
 * Rebuilds a view model's tree from text and hands the result to the view model's renderer.
 * InputData goes to the chosen deserializer, its root is given to ModelRender, and a failed render
 * is only logged. The command cannot be undone.
 */
namespace DrataZo.Designer.Framework.Controller{
	using System;

	using DrataZo.Common;
	using DrataZo.Designer.Core.Controller;
	using DrataZo.Designer.Core.Interface;
	using DrataZo.Designer.Core.Model;
	using DrataZo.Designer.Core.Service;

	public class DeserializeModelCommand : ModelCommand
    {
		private IDeserializer m_deserializer;
		private string        m_b1fData;
		
		public DeserializeModelCommand()
		{
		}
		
		public IDeserializer Deserializer
		{
			get
			{
				return this.m_deserializer;
			}
			set
			{
				this.m_deserializer = value;
			}
		}
		
		public string InputData
		{
			get
			{
				return m_b1fData;
			}
			set
			{
				m_b1fData = value;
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
		
		protected override void OnExecute()
		{
			// Null or empty input leaves the view model untouched.
			if (String.IsNullOrEmpty(m_b1fData))
			{
				return;
			} 

			if (this.m_deserializer == null)
			{
				// Without an explicit Deserializer the view model's own is used and kept in the
				// field for later runs.
				this.m_deserializer = this.CurrentViewModel.ModelDeserializer;
			}
			
            IVisualModel rootModel = null;
            
            if (this.m_deserializer != null)
			{
				this.m_deserializer.InputData = this.m_b1fData;
            	rootModel = this.m_deserializer.Deserialize() as IVisualModel;
            }
            
			IModelRender render = this.CurrentViewModel.ModelRender;
            // If no deserializer was found, the renderer still receives a null root.
            if (render != null)
			{
            	render.RootModel = rootModel;
	            
	            if (!render.PerformRender())
	            {
	                string message = "Failed to render the model tree";
	            	Log.Instance.LogInfo(message);
	            }
	        }
        }
	}
}
