/*
 * Holds a view model's root and data-source identifiers, its undo history, and the render,
 * deserializer and serializer that its ViewModelTag describes. Each of those three helpers is
 * created on first access through CreationFactory from the assembly and type names in the tag,
 * then reused. Clear resets the base content and any helper that already exists.
 */
using System;
using DrataZo.Designer.Core.Config;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Factory;
using DrataZo.Designer.Core.Model;

namespace DrataZo.Designer.Framework.Model
{
    public sealed class ViewModel : BaseViewModel
    {
        private string m_rootID;
        private string m_dataSourceCollectionID;
        private IModelRender m_modelRender;
        private IDeserializer m_modelDeserializer;
        private ISerializer m_modelSerializer;
        private ViewModelTag m_viewModelTag;
        /// <summary>
        /// Sized from the tag's UndoLimit at construction; the UndoList property always returns
        /// this same instance.
        /// </summary>
        private UndoList _cmdList;

        internal ViewModel(ViewModelTag viewModelTag)
            : base(viewModelTag)
        {
            this._cmdList = new UndoList(viewModelTag.UndoLimit);
            this.m_viewModelTag = viewModelTag;
        }

        /// <summary>
        /// Writes the category field held by the base class.
        /// </summary>
        internal void SetViewCategory(string viewCategory)
        {
            m_Category = viewCategory;
        }

        #region property
        public string RootID
        {
            get
            {
                return m_rootID;
            }
            set
            {
                m_rootID = value;
            }
        }

        public string DataSourceCollectionID {
            set {
                m_dataSourceCollectionID = value;
            }
            get {
                return m_dataSourceCollectionID;
            }
        }

        public IModelRender ModelRender
        {
            get
            {
                // Unlike the serializer properties, this does not check the render tag for null,
                // so the tag must describe a render before this is read.
                if (m_modelRender == null)
                {
                    m_modelRender = CreationFactory<IModelRender>.Create(m_viewModelTag.ModelRenderTag.Assembly, m_viewModelTag.ModelRenderTag.Type);
                }

                return m_modelRender;
            }
        }

        internal IDeserializer ModelDeserializer
        {
            get
            {
                // Without a deserializer tag this stays null, and every read returns null.
                if (m_modelDeserializer == null && m_viewModelTag.ModelDeserializerTag != null)
                {
                    m_modelDeserializer = CreationFactory<IDeserializer>.Create(m_viewModelTag.ModelDeserializerTag.Assembly, m_viewModelTag.ModelDeserializerTag.Type);
                }

                return m_modelDeserializer;
            }
        }

        internal ISerializer ModelSerializer
        {
            get
            {
                // Follows the same lazy rule as ModelDeserializer: it returns null when the tag
                // has no serializer entry.
                if (m_modelSerializer == null && m_viewModelTag.ModelSerializerTag != null)
                {
                    m_modelSerializer = CreationFactory<ISerializer>.Create(m_viewModelTag.ModelSerializerTag.Assembly, m_viewModelTag.ModelSerializerTag.Type);
                }

                return m_modelSerializer;
            }
        }

        public override void Clear()
        {
            base.Clear();

            //Reset Parser and ConvertInfo
            if (m_modelDeserializer != null)
            {
                m_modelDeserializer.Reset();
            }

            if (m_modelRender != null)
            {
                m_modelRender.Reset();
            }
        }

        public UndoList UndoList
        {
            get
            {
                return this._cmdList;
            }
        }



        #endregion
    }
}
