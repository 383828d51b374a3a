/*
 * Defines the XML-serializable configuration tags for a designer module and its views, and indexes
 * a loaded view configuration for lookup. It also supplies the command and view-strategy framework
 * that the controller layer builds on. XmlSerializer fills the Config tag classes;
 * ViewConfigCollection then wraps a ViewConfigTag, fills in default assembly names and builds
 * dictionaries keyed by container ID and by model type. AbstractCommandManager runs commands: it
 * gates on CanExecute, records undoable ones in a history collection and replays them for undo and
 * redo, while composite commands run their children in registration order through a shared
 * context. ViewController hands a model and a view to each registered strategy and then to its own
 * UpdateViewPropertyStrategy, and those strategies subscribe to the model's notify services to
 * keep figures and view properties current.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Collections;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.View;
using DrataZo.Designer.Core.Config;

namespace DrataZo.Designer.Core
{
    #region Config
    namespace Config
    {
    #region DesignerModuleConfigTag
        /// <summary>
        /// Root of the module configuration document. StartPageTag carries no XML attribute marker,
        /// so XmlSerializer maps it to a child element named after the field.
        /// </summary>
        public class DesignerModuleConfigTag
        {
            /// <summary>
            /// XmlArray makes the containers a wrapped list element named ViewContainers, with one
            /// child element per ViewContainerTag.
            /// </summary>
            [XmlArray]
            public ViewContainerTag[] ViewContainers;

            public StartPageTag StartPageTag;
           
        }
    #endregion

    #region ViewConfigDetailTag
        public class ViewConfigDetailTag
        {
            [XmlAttribute]
            public string ConfigFile;
        }
    #endregion

    #region ViewContainerTag
        /// <summary>
        /// Describes one view container; all four values are plain string attributes, so type and
        /// assembly names stay unresolved text at this layer.
        /// </summary>
        public class ViewContainerTag
        {
            [XmlAttribute]
            public string ID;

            [XmlAttribute]
            public string UIPresenterType;

            [XmlAttribute]
            public string AssemblyName;

            [XmlAttribute]
            public string LayoutServiceType;
        }
    #endregion

    #region ViewContainerRefTag
        /// <summary>
        /// Its ID is the key under which ViewContainerRefTagCollection stores it, so IDs must be
        /// unique and non-null within one view configuration.
        /// </summary>
        public class ViewContainerRefTag
        {
            [XmlAttribute]
            public string ID;
        }
    #endregion

    #region StartPageTag
        public class StartPageTag
        {
            [XmlAttribute]
            public string HeaderImage;

            [XmlAttribute]
            public string FooterImage;
            
            [XmlArray]
            public StartPageItemTag[] StartPageItemTags;
        }
    #endregion

    #region StartPageItemTag
        /// <summary>
        /// Command and CommandAssembly stay as strings here.
        /// </summary>
        public class StartPageItemTag
        {
            [XmlAttribute]
            public string Text;

            [XmlAttribute]
            public string Command;

            [XmlAttribute]
            public string CommandAssembly;

            [XmlAttribute]
            public string Image;

            /// <summary>
            /// Lacking an attribute marker, ParameterTag is read from a child element and stays
            /// null when that element is absent.
            /// </summary>
            public StartPageParameterTag ParameterTag;
        }
    #endregion

    #region StartPageParameterTag
        public class StartPageParameterTag
        {
            /// <summary>
            /// As an xs:boolean attribute this accepts true, false, 1 or 0, and stays false when
            /// the attribute is missing.
            /// </summary>
            [XmlAttribute]
            public bool CanExecute;

            [XmlAttribute]
            public string TypeName;

            [XmlAttribute]
            public string Category;
        }
    #endregion

    #region ViewConfigTag
        /// <summary>
        /// Root of one view configuration and the input to ViewConfigCollection. Its array fields
        /// carry no XmlArray marker, yet XmlSerializer still reads them as wrapped lists named
        /// after each field.
        /// </summary>
        public class ViewConfigTag
        {
            public ViewContainerRefTag[] ViewContainerRefsTag;

            public ViewModelTag ViewModelTag;

            public ViewTag[] ViewsTag;

            public ProjectsTemplateTag ProjectsTemplateTag;

            [XmlAttribute]
            public string AssemblyName;
        }
    #endregion

    #region ViewModelTag
        /// <summary>
        /// FigureModelAssembly is the fallback assembly. ViewConfigCollection copies it into the
        /// render, serializer and deserializer tags, and into each FigureModelTag whose own
        /// assembly attribute is empty.
        /// </summary>
        public class ViewModelTag
        {
            [XmlAttribute]
            public string Category;

            [XmlAttribute]
            public string RootModelType;

            [XmlAttribute]
            public string NotifyServiceAssembly;

            [XmlAttribute]
            public string FigureModelAssembly;

            /// <summary>
            /// An int attribute, so it is 0 when the XML omits it.
            /// </summary>
            [XmlAttribute]
            public int UndoLimit;

            public ModelRenderTag ModelRenderTag;

            public ModelSerializerTag ModelSerializerTag;

            public ModelDeserializerTag ModelDeserializerTag;

            [XmlArray]
            public NotifyServiceTag[] NotifyServicesTag;

            [XmlArray]
            public FigureModelTag[] FigureModelsTag;

        }
    #endregion

    #region ModelRenderTag
       /// <summary>
       /// Assembly may be left out of the XML; ViewConfigCollection then fills it from
       /// ViewModelTag.FigureModelAssembly. The serializer and deserializer tags follow the same
       /// rule.
       /// </summary>
       public class ModelRenderTag
       {
            [XmlAttribute]
            public string Type;

            [XmlAttribute]
            public string Assembly;         
       }
    #endregion

    #region ModelSerializerTag
        public class ModelSerializerTag
        {
            [XmlAttribute]
            public string Type;

            [XmlAttribute]
            public string Assembly;
        }
    #endregion

    #region ModelDeserializerTag
       public class ModelDeserializerTag
       {
            [XmlAttribute]
            public string Type;

            [XmlAttribute]
            public string Assembly;
       }
    #endregion

    #region SerializerTag
        public class SerializerTag
        {
            [XmlAttribute]
            public string Name;

            [XmlAttribute]
            public string Assembly;

            [XmlAttribute]
            public string ClassName;
        }
    #endregion
    
    #region NotifyServiceTag
        /// <summary>
        /// FigureStrategy also builds one of these in code with only ServiceType set, so
        /// TriggerAction and ServiceAssembly can be null when it reaches BaseViewModel.AddService.
        /// </summary>
        public class NotifyServiceTag
        {
            [XmlAttribute]
            public string TriggerAction;

            [XmlAttribute]
            public string ServiceType;

            [XmlAttribute]
            public string ServiceAssembly;
        }
    #endregion
   
    #region FigureModelTag
        /// <summary>
        /// ViewConfigCollection keys this by ModelType and replaces an empty ModelAssmebly with the
        /// view model's FigureModelAssembly.
        /// </summary>
        public class FigureModelTag
        {
            [XmlAttribute]
            public string ModelType;

            [XmlAttribute]
            public string ModelAssmebly;
        }
    #endregion

    #region ViewTag
        /// <summary>
        /// One view definition, which ViewConfigCollection keys by ContainerID. Its FigureAssmebly
        /// is the default for each FigureTag that names no assembly of its own.
        /// </summary>
        public class ViewTag
        {
            [XmlAttribute]
            public string ContainerID;

            [XmlAttribute]
            public string UIPresenterType;

            [XmlAttribute]
            public string UIPresenterAssembly;

            [XmlAttribute]
            public string Category;

            [XmlAttribute]
            public string CategoryAssmebly;

            [XmlAttribute]
            public string SharedCategory;

            [XmlAttribute]
            public string SharedCategoryAssmebly;

            [XmlAttribute]
            public string SharedID;

            [XmlAttribute]
            public string ActionAssmebly;

            [XmlArray]
            public ActionTag[] Actions;


            [XmlAttribute]
            public string ControllerAssmebly;

            /// <summary>
            /// Holds StrategyTag entries, read from a wrapped list element named Controller.
            /// </summary>
            [XmlArray]
            public StrategyTag[] Controller;

            [XmlAttribute]
            public string FigureAssmebly;

            [XmlAttribute]
            public bool NeedAutoOpenAfterLoad;

            /// <summary>
            /// Typed as XmlElement, this field receives the matching child element as a raw DOM
            /// node rather than mapped fields, so its content is left for the consumer to
            /// interpret.
            /// </summary>
            [XmlElement]
            public XmlElement ExtensionData;

            [XmlArray]
            public FigureTag[] Figures;

            /// <summary>
            /// Not marked as an attribute, so XmlSerializer reads it from a child element when one
            /// is present; otherwise the initializer keeps it false.
            /// </summary>
            public bool Ignore = false;
        }
    #endregion

    #region FigureTag
        /// <summary>
        /// Pairs a ModelType with a FigureType within one view; ViewTagCollection keys it by
        /// ModelType.
        /// </summary>
        public class FigureTag
        {
            [XmlAttribute]
            public string ModelType;

            [XmlAttribute]
            public string FigureType;

            [XmlAttribute]
            public string FigureAssmebly;
        }
    #endregion

    #region ActionTag
        public class ActionTag
        {
            [XmlAttribute]
            public string ActionName;

            [XmlAttribute]
            public string ActionType;

            [XmlAttribute]
            public string AssemblyName;
        }
    #endregion

    #region StrategyTag
        public class StrategyTag
        {
            [XmlAttribute]
            public string StrategyType;

            [XmlAttribute]
            public string AssemblyName;
        }
    #endregion

    #region ProjectsTemplateTag
        public class ProjectsTemplateTag
        {
            [XmlArray]
            public ProjectTemplateTag[] Projects;
        }
    #endregion

    #region ProjectTemplateTag
        /// <summary>
        /// ContextMenus is kept as a raw XmlElement. TypeID and IsDefault are 0 and false when
        /// their attributes are absent.
        /// </summary>
        public class ProjectTemplateTag
        {
            [XmlAttribute]
            public string Name;

            [XmlAttribute]
            public string Description;

            [XmlAttribute]
            public string Icon;

            [XmlAttribute]
            public string ContentClass;

            [XmlAttribute]
            public string ContentImpAssembly;

            [XmlAttribute]
            public string ImageImpAssembly;

            [XmlAttribute]
            public bool IsDefault;

            [XmlAttribute]
            public string DefaultLayoutCategoryID;

            [XmlAttribute]
            public int TypeID;

            [XmlArray]
            public ProjectItemTemplateTag[] ProjectItems;

            [XmlElement]
            public XmlElement ContextMenus;
        }
    #endregion

    #region ProjectItemTemplateTag
        public class ProjectItemTemplateTag
        {
            [XmlAttribute]
            public string Name;

            [XmlAttribute]
            public string Icon;

            [XmlAttribute]
            public string ContentClass;

            [XmlAttribute]
            public string ContentImpAssembly;

            [XmlAttribute]
            public string ImageImpAssembly;

            [XmlAttribute]
            public int TypeID;

            [XmlAttribute]
            public bool IsDefault;

            /// <summary>
            /// XmlSerializer reads a string array on an attribute as a whitespace-separated list,
            /// so no single entry can contain a space.
            /// </summary>
            [XmlAttribute]
            public string[] ExtName;

            [XmlAttribute]
            public string ViewConfigID;

            [XmlElement]
            public XmlElement ContextMenus;
        }
    #endregion
    }
    #endregion

    #region ViewConfig
    namespace Config
    {
    #region ViewConfigCollection

        /// <summary>
        /// Wraps a deserialized ViewConfigTag and indexes it for lookup by view container ID and by
        /// model type. All indexing happens once, in the constructor, so later edits to the raw tag
        /// arrays do not reach the maps.
        /// </summary>
        public class ViewConfigCollection
        {
            /// <summary>
            /// Maps model type to FigureModelTag, with any empty assembly name already defaulted.
            /// </summary>
            private Dictionary<string, FigureModelTag> m_figureModelMap;
            /// <summary>
            /// Maps ViewTag.ContainerID to a wrapper that also indexes that view's figures.
            /// </summary>
            private Dictionary<string, ViewTagCollection> m_viewTagMap;
            private ViewContainerRefTagCollection m_viewContainerRefsTag;
            private ViewConfigTag m_rawConfigTag;
            /// <summary>
            /// The three collections must exist before OnBuildConfigMap runs, because it adds to
            /// all of them. viewConfig must be non-null and carry a ViewModelTag, which the build
            /// step dereferences.
            /// </summary>
            public ViewConfigCollection(ViewConfigTag viewConfig)
            {
                m_viewContainerRefsTag = new ViewContainerRefTagCollection();
                m_viewTagMap = new Dictionary<string, ViewTagCollection>();
                m_figureModelMap = new Dictionary<string, FigureModelTag>();
                m_rawConfigTag = viewConfig;
                OnBuildConfigMap();
            }

            /// <summary>
            /// Mutates the raw tags in place, so the ViewConfig property returns them with the
            /// defaulted assemblies. A duplicate or null key makes Dictionary.Add throw, which
            /// aborts construction.
            /// </summary>
            private void OnBuildConfigMap()
            {
                if (m_rawConfigTag.ViewContainerRefsTag != null)
                {
                    foreach (ViewContainerRefTag viewContainerRefTag in m_rawConfigTag.ViewContainerRefsTag)
                    {
                        m_viewContainerRefsTag.Add(viewContainerRefTag);
                    }
                }

                // Fallback example: a render tag with no Assembly attribute and
                // FigureModelAssembly "M" ends up with Assembly "M". A tag that names its own
                // assembly keeps it.
                if (m_rawConfigTag.ViewModelTag.ModelRenderTag != null && string.IsNullOrEmpty(m_rawConfigTag.ViewModelTag.ModelRenderTag.Assembly))
                {
                    m_rawConfigTag.ViewModelTag.ModelRenderTag.Assembly = m_rawConfigTag.ViewModelTag.FigureModelAssembly;
                }

                if (m_rawConfigTag.ViewModelTag.ModelSerializerTag != null && string.IsNullOrEmpty(m_rawConfigTag.ViewModelTag.ModelSerializerTag.Assembly))
                {
                    m_rawConfigTag.ViewModelTag.ModelSerializerTag.Assembly = m_rawConfigTag.ViewModelTag.FigureModelAssembly;
                }

                if (m_rawConfigTag.ViewModelTag.ModelDeserializerTag != null && string.IsNullOrEmpty(m_rawConfigTag.ViewModelTag.ModelDeserializerTag.Assembly))
                {
                    m_rawConfigTag.ViewModelTag.ModelDeserializerTag.Assembly = m_rawConfigTag.ViewModelTag.FigureModelAssembly;
                }

                if (m_rawConfigTag.ViewsTag != null)
                {
                    foreach (ViewTag viewTag in m_rawConfigTag.ViewsTag)
                    {
                        // Each view gets its own ViewTagCollection, which in turn indexes that
                        // view's figures. Two views that share a ContainerID throw
                        // ArgumentException here.
                        m_viewTagMap.Add(viewTag.ContainerID, new ViewTagCollection(viewTag));
                    } 
                }

                if (m_rawConfigTag.ViewModelTag.FigureModelsTag != null)
                {
                    foreach (FigureModelTag figureModelTag in m_rawConfigTag.ViewModelTag.FigureModelsTag)
                    {
                        // The default is applied before insertion, so every tag stored in the map
                        // already holds its resolved assembly.
                        if (string.IsNullOrEmpty(figureModelTag.ModelAssmebly))
                        {
                            figureModelTag.ModelAssmebly = m_rawConfigTag.ViewModelTag.FigureModelAssembly;
                        }

                        m_figureModelMap.Add(figureModelTag.ModelType, figureModelTag);
                    }
                }
            }

            /// <summary>
            /// Returns null rather than throwing for an unknown ID, as do GetViewTag,
            /// GetFigureModelTag and the view check in GetFigureTag. A null viewID throws
            /// ArgumentNullException from ContainsKey.
            /// </summary>
            public ViewTagCollection GetViewTagCollection(string viewID)
            {
                if (m_viewTagMap.ContainsKey(viewID))
                    return m_viewTagMap[viewID];

                return null;
            }

            public ViewTag GetViewTag(string viewID)
            {
                if (m_viewTagMap.ContainsKey(viewID))
                    return m_viewTagMap[viewID].ViewTag;

                return null; 
            }

            public FigureModelTag GetFigureModelTag(string modelType)
            {
                if (m_figureModelMap.ContainsKey(modelType))
                    return m_figureModelMap[modelType];

                return null;
            }

            public ViewConfigTag ViewConfig
            {
                get
                {
                    return m_rawConfigTag;
                }
            }

            /// <summary>
            /// Two-step lookup. The view is resolved here, and the model type is then resolved by
            /// ViewTagCollection.GetFigureTag, which indexes its dictionary directly.
            /// </summary>
            public FigureTag GetFigureTag(string modelType, string viewID)
            {
                if (m_viewTagMap.ContainsKey(viewID))
                {
                    return m_viewTagMap[viewID].GetFigureTag(modelType);
                }

                return null;
            }

            public ViewContainerRefTagCollection ViewContainerRefTags
            {
                get
                {
                    return m_viewContainerRefsTag;
                }
            }
        }
    #endregion

    #region ViewTagCollection
        /// <summary>
        /// Pairs one ViewTag with a model-type index of its FigureTags, built once in the
        /// constructor.
        /// </summary>
        public class ViewTagCollection
        {
            private Dictionary<string, FigureTag> m_figureMap;
            private ViewTag m_viewTag;

            public ViewTagCollection(ViewTag viewTag)
            {
                m_figureMap = new Dictionary<string, FigureTag>();
                m_viewTag = viewTag;
                OnBuildConfigMap();
            }

            /// <summary>
            /// The FigureTag objects are shared with the raw ViewTag, so filling in FigureAssmebly
            /// here also changes the entries in ViewTag.Figures.
            /// </summary>
            private void OnBuildConfigMap()
            {
                if (m_viewTag.Figures != null)
                {
                    foreach (FigureTag figureTag in m_viewTag.Figures)
                    {
                        if (string.IsNullOrEmpty(figureTag.FigureAssmebly))
                        {
                            figureTag.FigureAssmebly = m_viewTag.FigureAssmebly;
                        }

                        m_figureMap.Add(figureTag.ModelType, figureTag);
                    }
                }
            }

            /// <summary>
            /// Uses the dictionary indexer, so the model type must have a FigureTag in this view.
            /// </summary>
            internal FigureTag GetFigureTag(string modelType)
            {
                return m_figureMap[modelType];
            }

            internal ViewTag ViewTag
            {
                get
                {
                    return m_viewTag;
                }
            }
        }
    #endregion

    #region ViewContainerRefTagCollection
        /// <summary>
        /// Dictionary-backed set of container references keyed by ID. Enumeration yields the tags
        /// themselves, in the order Dictionary.Values produces.
        /// </summary>
        public class ViewContainerRefTagCollection:IEnumerable<ViewContainerRefTag>
        {
            private Dictionary<string, ViewContainerRefTag> m_viewContainerRefsTag;

            public ViewContainerRefTagCollection()
            {
                m_viewContainerRefsTag = new Dictionary<string, ViewContainerRefTag>();
            } 

            /// <summary>
            /// Works like TryGetValue: it returns whether the ID is present and outputs the tag, or
            /// null when it is not.
            /// </summary>
            public bool Contains(string id, out ViewContainerRefTag viewContainerRefTag)
            {
                return m_viewContainerRefsTag.TryGetValue(id, out viewContainerRefTag);
            }

            /// <summary>
            /// The tag's ID is the key, so adding a second tag with the same ID throws
            /// ArgumentException, and a null ID throws ArgumentNullException.
            /// </summary>
            public void Add(ViewContainerRefTag viewContainerRefTag)
            {
                m_viewContainerRefsTag.Add(viewContainerRefTag.ID, viewContainerRefTag);
            }

            #region IEnumerable<ViewContainerRefTag> 成员

            public IEnumerator<ViewContainerRefTag> GetEnumerator()
            {
                return m_viewContainerRefsTag.Values.GetEnumerator();
            }

            #endregion

            #region IEnumerable 成员

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return m_viewContainerRefsTag.Values.GetEnumerator();
            }

            #endregion
        }
    #endregion
    }
    #endregion

    #region Controller
    namespace Controller
    {
    #region AbstractViewStrategy
        /// <summary>
        /// Base class for view strategies. ViewController calls the internal MonitorModel and
        /// BindToView, which forward to overridable hooks that do nothing by default, so a subclass
        /// handles only the phases it overrides.
        /// </summary>
        public abstract class AbstractViewStrategy
        {
            internal void MonitorModel(BaseViewModel model)
            {
                OnMonitorModel(model);
            }

            internal void BindToView(AbstractView view)
            {
                OnBindToView(view);
            }

            protected virtual void OnMonitorModel(BaseViewModel model)
            {
                
            }

            protected virtual void OnBindToView(AbstractView view)
            {
               
            }


            /// <summary>
            /// 响应View的事件
            /// </summary>
            /// <remarks>将响应代理到AbstractView类来完成</remarks>
            protected virtual void OnResponseViewAction(AbstractView view, string actionName, EventArgs evtArgs)
            {
                view.ResponseViewAction(actionName, evtArgs);
            }
        }
    #endregion

    #region AbstractCommand
        /// <summary>
        /// Command contract used by AbstractCommandManager and the history collections. The
        /// framework calls the internal wrappers, each of which forwards to a protected On* hook.
        /// By default a command may always execute and is always undoable, so after it runs it
        /// enters the undo history.
        /// </summary>
        public abstract class AbstractCommand
        {
            protected abstract void OnExecute();

            protected virtual bool OnCanExecute
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// Returning false keeps the command out of the history after InvokeCommand runs it, so
            /// it is never undone or redone through the manager.
            /// </summary>
            protected virtual bool OnCanUnDoExecute
            {
                get
                {
                    return true;
                }
            }

            protected virtual void OnUnDoExecute()
            {
          
            }

            /// <summary>
            /// Reached through AbstractCommandCollection.DisposeCommand; empty by default.
            /// </summary>
            protected virtual void OnHandleOutOfScope()
            {
              
            }

            /// <summary>
            /// Reached through AbstractCommandCollection.CleanupCommand; empty by default.
            /// </summary>
            protected virtual void OnCleanup()
            {
                
            }

            internal bool CanExecute
            {
                get
                {
                    return OnCanExecute;
                }
            }

            internal bool CanUnDoExecute
            {
                get
                {
                    return OnCanUnDoExecute;
                }
            }       

            internal void Execute()
            {
                OnExecute();
            }

            internal void UnDoExecute()
            {
                OnUnDoExecute();
            }

            internal void HandleOutOfScope()
            {
                OnHandleOutOfScope();
            }

            internal void Cleanup()
            {
                OnCleanup();
            }

            /// <summary>
            /// 恢复执行操作
            /// </summary>
            /// <remarks>用于Command对象在UnDo/Redo操作框架中具有特殊操作的需求</remarks>
            internal virtual void RedoExecute()
            {
                // By default redo repeats OnExecute. AbstractCompositeCommand overrides this to
                // replay its children without context syncing.
                OnExecute();
            }
        }
    #endregion

    #region AbstractCommandCollection
        /// <summary>
        /// History container that the manager drives. Add records a command, Peek reads the command
        /// at the cursor, and StepForward and StepBackward move that cursor for redo and undo.
        /// CanRedo and CanUndo decide whether the manager attempts either operation.
        /// </summary>
        public abstract class AbstractCommandCollection
        {
            public abstract void Add(AbstractCommand cmd);

            public abstract AbstractCommand Peek();

            public abstract void StepForward();

            public abstract void StepBackward();

            public AbstractCommandCollection(int maxSize)
            {
            }

            /// <summary>
            /// These protected bridges give derived collections access to HandleOutOfScope and
            /// Cleanup, which are internal on AbstractCommand.
            /// </summary>
            protected void DisposeCommand(AbstractCommand cmd)
            {
                cmd.HandleOutOfScope();
            }

            protected void CleanupCommand(AbstractCommand cmd)
            {
                cmd.Cleanup();
            }

            public abstract int MaxSize
            {
                get;
                set;
            }

            public abstract int CurrentIndex
            {
                get;
            }

            public abstract int Count
            {
                get;
            }

            public abstract bool CanRedo
            {
                get;
            }

            public abstract bool CanUndo
            {
                get;
            }

        }
    #endregion

    #region AbstractCommandContext
        /// <summary>
        /// Shared state passed between the children of an AbstractCompositeCommand. SyncTo is
        /// called just before a child executes and SyncFrom just after, so a value one child
        /// produces can flow into the next.
        /// </summary>
        public abstract class AbstractCommandContext
        {
            protected abstract void OnSyncFrom(AbstractCommand command);

            protected abstract void OnSyncTo(AbstractCommand command);

            internal void SyncFrom(AbstractCommand command)
            {
                OnSyncFrom(command);
            }

            internal void SyncTo(AbstractCommand command)
            {
                OnSyncTo(command);
            }
        }
    #endregion

    #region AbstractCommandManager
        /// <summary>
        /// Central entry point for running commands. Each invoke checks for null and CanExecute,
        /// and brackets Execute with the before and after hooks. The non-silent variants also
        /// record undoable commands: the viewModelID overloads use a per-model history, while
        /// UndoCommand and RedoCommand work only on CommandHistoryList.
        /// </summary>
        public abstract class AbstractCommandManager
        {
            public void InvokeCommand(AbstractCommand command)
            {
                // A null or non-executable command is ignored: neither hook runs and nothing is
                // recorded.
                if (command != null && command.CanExecute)
                {
                    OnBeforeInvokeCommand(command);
                    try
                    {
                        command.Execute();
                        // Recording happens only after Execute returns, so a command that throws
                        // never enters the history.
                        if (command.CanUnDoExecute)
                        {
                            CommandHistoryList.Add(command);
                        }
                    }
                    catch (Exception e)
                    {
                        e.ToString();
                        throw;
                    }
                    finally
                    {
                        // Placed in finally, so the after-hook runs even when Execute throws; the
                        // exception still propagates after it.
                        OnAfterInvokeCommand(command, CommandCategory.AnctionCommand);
                    }
                }
            }

            public void InvokeCommand(AbstractCommand command, string viewModelID)
            {
                if (command != null && command.CanExecute)
                {
                    OnBeforeInvokeCommand(command, viewModelID);
                    try
                    {
                        command.Execute();
                        if (command.CanUnDoExecute)
                        {
                            // The subclass supplies the history for this view model on each call,
                            // so separate view models keep separate histories.
                            GetCommandHistoryList(viewModelID).Add(command);
                        }
                    }
                    catch (Exception e)
                    {
                        e.ToString();
                        throw;
                    }
                    finally
                    {
                        OnAfterInvokeCommand(command, viewModelID, CommandCategory.AnctionCommand);
                    }
                }
            }

            /// <summary>
            /// Runs a command without recording it, even if it is undoable. The after-hook receives
            /// SilentCommand, so listeners can tell it apart.
            /// </summary>
            public void SilentInvokeCommand(AbstractCommand command)
            {
                if (command != null && command.CanExecute)
                {
                    OnBeforeInvokeCommand(command);
                    try
                    {
                        command.Execute();
                    }
                    catch (Exception e)
                    {
                        e.ToString();
                        throw;
                    }
                    finally
                    {
                        OnAfterInvokeCommand(command, CommandCategory.SilentCommand);
                    }
                }
            }

            public void SilentInvokeCommand(AbstractCommand command, string viewModelID)
            {
                if (command != null && command.CanExecute)
                {
                    OnBeforeInvokeCommand(command, viewModelID);
                    try
                    {
                        command.Execute();
                    }
                    catch (Exception e)
                    {
                        e.ToString();
                        throw;
                    }
                    finally
                    {
                        OnAfterInvokeCommand(command, viewModelID, CommandCategory.SilentCommand);
                    }
                }
            }

            /// <summary>
            /// Redo peeks before stepping forward, while UndoCommand steps back before peeking, so
            /// for both to address the same command Peek must return the entry at the cursor.
            /// Example: after A and B ran, an undo steps back and undoes B; a redo then peeks B,
            /// re-runs it and steps forward again.
            /// </summary>
            public void RedoCommand()
            {
                if (CommandHistoryList != null && CommandHistoryList.CanRedo)
                {
                    AbstractCommand cmd = CommandHistoryList.Peek();
                    try
                    {
                        cmd.RedoExecute();
                    }
                    catch (Exception e)
                    {
                        e.ToString();
                        throw;
                    }

                    // Not reached if RedoExecute throws, so the cursor stays put and the
                    // after-hook does not run.
                    CommandHistoryList.StepForward();

                    OnAfterInvokeCommand(cmd, CommandCategory.ReDoCommand);
                }
                else
                {
                    // Reached when there is no history or nothing to redo; the hook is empty by
                    // default.
                    OnQueryCanRedoUndo();
                }
            }

            public void UndoCommand()
            {
                if (CommandHistoryList != null && CommandHistoryList.CanUndo)
                {
                    // Stepping back before Peek makes the most recently applied command the one
                    // that is undone. If UnDoExecute then throws, the cursor has already moved and
                    // the after-hook is skipped.
                    CommandHistoryList.StepBackward();
                    AbstractCommand cmd = CommandHistoryList.Peek();
                    try
                    {
                        cmd.UnDoExecute();
                    }
                    catch (Exception e)
                    {
                        e.ToString();
                        throw;
                    }

                    OnAfterInvokeCommand(cmd, CommandCategory.UnDoCommand);
                }
                else
                {
                    OnQueryCanRedoUndo(); 
                }
            }

            protected abstract void OnBeforeInvokeCommand(AbstractCommand command);
            protected abstract void OnAfterInvokeCommand(AbstractCommand command, CommandCategory category);

            protected abstract void OnBeforeInvokeCommand(AbstractCommand command, string viewModelID);
            protected abstract void OnAfterInvokeCommand(AbstractCommand command, string viewModelID, CommandCategory category);

            /// <summary>
            /// May be null; RedoCommand and UndoCommand check for that and fall back to
            /// OnQueryCanRedoUndo.
            /// </summary>
            protected abstract AbstractCommandCollection CommandHistoryList
            {
                get;
            }

            protected abstract AbstractCommandCollection GetCommandHistoryList(string viewModelID);

            protected virtual void OnQueryCanRedoUndo()
            {

            }
        }
    #endregion

    #region AbstractCompositeCommand

        /// <summary>
        /// Command made of child commands registered in OnPrepareCommands, which runs lazily on the
        /// first execution. Execution walks the children in registration order through a shared
        /// context. Undo walks back from the current child to the first, and redo replays them all
        /// and resets the cursor to the last child.
        /// </summary>
        public abstract class AbstractCompositeCommand : AbstractCommand, IEnumerable<AbstractCommand>
        {
            private AbstractCommandContext m_commandContext;
            private CommandConllection m_commandCollection;
            /// <summary>
            /// Guards OnPrepareCommands so the children are registered only once, even if the
            /// command is executed again.
            /// </summary>
            private bool m_contextPrepared;

            protected AbstractCompositeCommand()
            {
                m_commandCollection = new CommandConllection();
                m_contextPrepared = false;
            }

            #region AbstractCommand 成员

            /// <summary>
            /// Replays the children without the before/after hooks or context syncing, then moves
            /// the cursor to the last child, which OnUnDoExecute needs as its starting point.
            /// Example: with children A, B and C, an undo leaves the cursor on A; redo runs A, B
            /// and C and puts it back on C.
            /// </summary>
            internal override void RedoExecute()
            {
                foreach (AbstractCommand child in m_commandCollection)
                {
                    child.Execute();
                }

                m_commandCollection.MoveToLast();
            }

            internal void BeforeExecute(AbstractCommand command)
            {
                OnBeforeExecute(command);
            }
            internal void AfterExecute(AbstractCommand command)
            {
                OnAfterExecute(command);
            }

            protected virtual void OnBeforeExecute(AbstractCommand command)
            {
                
            }
            protected virtual void OnAfterExecute(AbstractCommand command)
            {
                
            }

            /// <summary>
            /// Sealed, so subclasses shape the run through OnPrepareCommands, the context and the
            /// before/after hooks rather than replacing it.
            /// </summary>
            protected override sealed void OnExecute()
            {
                if (!m_contextPrepared)
                {
                    OnPrepareCommands();
                    m_contextPrepared = true;
                }
                
                foreach (AbstractCommand child in m_commandCollection)
                {
                    BeforeExecute(child);
                    // Context sync wraps each child: SyncTo hands the shared state in, and
                    // SyncFrom collects the result before the next child starts.
                    CommandContext.SyncTo(child);
                    child.Execute();
                    CommandContext.SyncFrom(child);
                    AfterExecute(child);
                }
            }

            protected override sealed void OnUnDoExecute()
            {
                // Starts at the current child, which after registration or RedoExecute is the last
                // one.
                AbstractCommand command = m_commandCollection.CurrentCommand;
                if (command != null)
                {
                    command.UnDoExecute();
                }

                // Checking command first means an empty collection stops here without reading
                // HasPrevious. Example: with A, B and C and the cursor on C, it undoes C, moves to
                // B and undoes it, then does the same for A. A has no previous node, so the loop
                // ends with the cursor on A.
                while (command != null && m_commandCollection.HasPrevious)
                {
                    #region 左移
                    m_commandCollection.MoveToPrevious();
                    command = m_commandCollection.CurrentCommand;
                    #endregion

                    command.UnDoExecute();
                }
            }

            #endregion

            #region IEnumerable<AbstractCommand> 成员

            public IEnumerator<AbstractCommand> GetEnumerator()
            {
                return m_commandCollection.GetEnumerator();
            }

            #endregion

            #region IEnumerable 成员

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return m_commandCollection.GetEnumerator();
            }
            #endregion


            /// <summary>
            /// Each registration also moves the collection's cursor to the new last child.
            /// </summary>
            protected void RegisterCommand(AbstractCommand command)
            {
                m_commandCollection.Add(command);
            }

            protected abstract void OnPrepareCommands();

            protected abstract AbstractCommandContext OnPrepareCommandContext();

            /// <summary>
            /// Created on first access through OnPrepareCommandContext, then reused for every later
            /// child and every later execution.
            /// </summary>
            protected AbstractCommandContext CommandContext
            {
                get
                {
                    if (m_commandContext == null)
                    {
                        m_commandContext = OnPrepareCommandContext();
                    }
                    return m_commandContext;
                }
            }
        }
    #endregion

    #region CommandConllection
        /// <summary>
        /// Linked list of commands with a movable cursor node. Enumeration runs first to last
        /// whatever the cursor position.
        /// </summary>
        public class CommandConllection : IEnumerable<AbstractCommand>
        {
            private LinkedList<AbstractCommand> m_commandList;
            /// <summary>
            /// Null until the first Add, and CurrentCommand reports null until then.
            /// </summary>
            private LinkedListNode<AbstractCommand> m_currentNode;

            public CommandConllection()
            {
                m_commandList = new LinkedList<AbstractCommand>();
            }

            internal AbstractCommand CurrentCommand
            {
                get
                {
                    if (m_currentNode != null)
                        return m_currentNode.Value;

                    return null;
                }
            }

            /// <summary>
            /// Requires a current node; OnUnDoExecute checks CurrentCommand for null before relying
            /// on this.
            /// </summary>
            internal bool HasPrevious
            {
                get
                {
                    return m_currentNode.Previous !=null;
                }
            }

            internal void MoveToFirst()
            {
                m_currentNode = m_commandList.First;
            }

            internal void MoveToLast()
            {
                m_currentNode = m_commandList.Last;
            }

            /// <summary>
            /// Moving past either end of the list leaves the cursor null; MoveToPrevious behaves
            /// the same at the front.
            /// </summary>
            internal void MoveToNext()
            {
                m_currentNode = m_currentNode.Next;
            }

            internal void MoveToPrevious()
            {
                m_currentNode = m_currentNode.Previous;
            }

            /// <summary>
            /// The cursor follows every append, so after any Add the last command is current.
            /// </summary>
            internal void Add(AbstractCommand command)
            {
                m_commandList.AddLast(command);
                m_currentNode = m_commandList.Last;
            }

            #region IEnumerable<AbstractCommand> 成员

            public IEnumerator<AbstractCommand> GetEnumerator()
            {
                return m_commandList.GetEnumerator();
            }

            #endregion

            #region IEnumerable 成员

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return m_commandList.GetEnumerator();
            }

            #endregion
        }

        #endregion

    #region FigureStrategy
        /// <summary>
        /// Strategy for figure-based views. Binding requires the view's ViewImp to be a FigureView.
        /// Monitoring subscribes to the model's status-changed and figure-created services, so new
        /// models get figures and property changes reach the matching figure. BindToView must have
        /// run before those events fire, since both handlers go through CurrentView.
        /// </summary>
        public abstract class FigureStrategy : AbstractViewStrategy
        {
            private FigureView m_CurrentView;

            public FigureStrategy()
            {

            }

            protected override void OnBindToView(AbstractView view)
            {
                // Rejects other view implementations up front, so the event handlers can use
                // CurrentView as a FigureView without further checks.
                if (!(view.ViewImp is FigureView))
                    throw new InvalidOperationException("FigureStrategy can not work with current view type");

                m_CurrentView = view.ViewImp as FigureView;
            }

            protected FigureView CurrentView
            {
                get
                {
                    return m_CurrentView;
                }
            }

            /// <summary>
            /// 响应View的事件
            /// </summary>
            /// <remarks>将响应代理到AbstractView类来完成</remarks>
            protected void OnResponseViewAction(string actionName, EventArgs evtArgs)
            {
                m_CurrentView.ResponseViewAction(actionName, evtArgs);
            }

            protected override void OnMonitorModel(BaseViewModel model)
            {
                // Each service is looked up by its ServiceType key. If it is missing, a
                // NotifyServiceTag carrying only that key is registered with the model and the
                // lookup is repeated.
                NotifyStatusChangedService statusChangeService = model.GetService(NotifyStatusChangedService.ServiceType) as NotifyStatusChangedService;
                //在config中未定配置时配置之
                if (statusChangeService == null)
                {
                    NotifyServiceTag notifyServiceTag = new NotifyServiceTag();
                    notifyServiceTag.ServiceType = NotifyStatusChangedService.ServiceType;
                    model.AddService(notifyServiceTag);
                    statusChangeService = model.GetService(NotifyStatusChangedService.ServiceType) as NotifyStatusChangedService;
                }

                // Still checked, because the second lookup can also return null, and in that case
                // no handler is attached.
                if (statusChangeService != null)
                {
                    statusChangeService.StatusChanged += new StatusChangedEventHandler(statusChangeService_StatusChanged);
                }

                FigureCreatedNotifyService figureCreateService = model.GetService(FigureCreatedNotifyService.ServiceType) as FigureCreatedNotifyService;
                //在config中未定配置时配置之
                if (figureCreateService == null)
                {
                    NotifyServiceTag notifyServiceTag = new NotifyServiceTag();
                    notifyServiceTag.ServiceType = FigureCreatedNotifyService.ServiceType;
                    model.AddService(notifyServiceTag);
                    figureCreateService = model.GetService(FigureCreatedNotifyService.ServiceType) as FigureCreatedNotifyService;
                }

                if (figureCreateService != null)
                {
                    figureCreateService.FigureCreated += new FigureCreatedEventHandler(figureCreateService_FigureCreated);
                }
             }

            private void figureCreateService_FigureCreated(FigureCreatedEventArgs eventArgs)
            {
                // Creates and adds a figure only when the view has none for this ModelID, so
                // repeated notifications for one model do not duplicate figures.
                Figure figure = CurrentView.GetFigure(eventArgs.ModelID);
                if (figure == null)
                {
                    figure = CurrentView.CrateFigure(eventArgs.ModelID, eventArgs.ModelType);
                    CurrentView.AddFigure(figure);
                }
            }

            private void statusChangeService_StatusChanged(StatusChangedEventArgs evtArgs)
            {
                // A change for a model that has no figure in this view is dropped.
                Figure figure = CurrentView.GetFigure(evtArgs.ModelID);
                if (figure != null)
                {
                    figure.NotifyPropertyChange(evtArgs);
                }
            }
        }
    #endregion
    }
    #endregion

    #region ViewController
    namespace Controller{
    /// <summary>
    /// Hands a model or a view to every registered strategy, then to its own
    /// UpdateViewPropertyStrategy, which therefore always runs last.
    /// </summary>
    internal class ViewController
    {

        private List<AbstractViewStrategy> m_strategies;
        private UpdateViewPropertyStrategy m_updateViewPropertyStrategy;

        public ViewController()
        {
            m_strategies = new List<AbstractViewStrategy>();
            m_updateViewPropertyStrategy = new UpdateViewPropertyStrategy();
        }

        public void RegisterStrategy(AbstractViewStrategy strategy)
        {
            // Registering the same strategy twice keeps a single entry, so it is not called twice
            // per model or view.
            if (!m_strategies.Contains(strategy))
            {
                m_strategies.Add(strategy);
            }
        }

        public void MonitorModel(BaseViewModel model)
        {
            foreach (AbstractViewStrategy strategy in m_strategies)
            {
                strategy.MonitorModel(model);
            }

            m_updateViewPropertyStrategy.MonitorModel(model);
        }

        public void BindToView(AbstractView view)
        {
            foreach (AbstractViewStrategy strategy in m_strategies)
            {
                strategy.BindToView(view);
            }

            m_updateViewPropertyStrategy.BindToView(view);
        }
    }
    #endregion
    }

    #region ViewStrategy
    namespace Controller{
    /// <summary>
    /// Unlike FigureStrategy, this keeps the AbstractView itself rather than its ViewImp, and
    /// applies no type check.
    /// </summary>
    public abstract class ViewStrategy : AbstractViewStrategy
    {
        private AbstractView m_CurrentView;

        public ViewStrategy()
        {

        }

        protected AbstractView CurrentView
        {
            get
            {
                return m_CurrentView;
            }
        }

        protected override void OnBindToView(AbstractView view)
        {
            m_CurrentView = view;
        }

        /// <summary>
        /// 响应View的事件
        /// </summary>
        /// <remarks>将响应代理到AbstractView类来完成</remarks>
        protected void OnResponseViewAction(string actionName, EventArgs evtArgs)
        {
            m_CurrentView.ResponseViewAction(actionName, evtArgs);
        }
    }
    #endregion

    #region UpdateViewPropertyStrategy
    /// <summary>
    /// Forwards the model's property-change notifications to AbstractView.HandlePropertyChange.
    /// </summary>
    internal class UpdateViewPropertyStrategy : ViewStrategy
    {
        public UpdateViewPropertyStrategy()
        {

        }

        protected override void OnMonitorModel(BaseViewModel model)
        {
            base.OnMonitorModel(model);
            // Uses the model's PropertyChangeNotifyService slot. When that slot is empty or holds
            // something other than a NotifyStatusChangedService, a new one is created and
            // installed, so a subscription point always exists.
            NotifyStatusChangedService statusChangeService = model.PropertyChangeNotifyService as NotifyStatusChangedService;
            //在config中未定配置时配置之
            if (statusChangeService == null)
            {
                statusChangeService = new NotifyStatusChangedService(string.Empty);
                model.PropertyChangeNotifyService = statusChangeService;
            }

            // Each MonitorModel call adds another subscription, so monitoring one model twice
            // delivers each change twice.
            statusChangeService.StatusChanged += new StatusChangedEventHandler(NotifyViewPropertyChanged);
        }

        private void NotifyViewPropertyChanged(Model.StatusChangedEventArgs eventArgs)
        {
            // CurrentView is set in OnBindToView, so BindToView must come before the first
            // property change.
            CurrentView.HandlePropertyChange(eventArgs);
        }
    }
    #endregion
    }
}
