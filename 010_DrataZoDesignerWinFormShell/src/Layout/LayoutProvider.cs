/*
 * Base class for a layout scheme. It owns the region tree and its bookkeeping: a list of every
 * created region, the splitter bars, the pinned and floating lists, and a name lookup for regions.
 * Regions and splitters are built through the Create methods, which record them in those lists.
 * SaveRegions writes the host window bounds, then the normal region tree depth-first, then the
 * pinned and floating regions, as XML. LoadRegion reads that XML back through
 * CreateRegionFromConfig and LoadOneNormalRegion, or calls ResetRegions when the saved host bounds
 * differ from the current ones. InitLayout runs once after a root exists, sets the tree's minimum
 * sizes and records the root bounds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DrataZo.Designer.Framework;
using System.Windows.Forms;
using System.Xml;

namespace DrataZo.Designer.WinFormShell.Layout
{
    /// <summary>
    /// 布局管理的提供类，ApplicationUI种可以定义不同的LayoutProvider
    /// 这个提供类必须持有一个CompositeRegion作为根Region,变内部的持继关系。
    /// 只能将同类型Region的兄弟关系加入到一个根Region下
    /// </summary>
    internal abstract class LayoutProvider
    {
        /// <summary>
        /// 指向根的CompositeRegion
        /// </summary>
        protected LayoutCompositeRegion m_rootRegion;

        /// <summary>
        /// 存放当前LayoutProvider的所有Region，同时便于调试用
        /// </summary>
        private List<ILayoutRegion> m_listOfRegions;

        /// <summary>
        /// 存放所有SplitterBar
        /// </summary>
        private List<LayoutSplitterBar> m_splitterBars;

        /// <summary>
        /// 固定显示Region的列表
        /// </summary>
        private List<ILayoutRegion> m_pinnedRegions;

        /// <summary>
        /// 浮动显示Region的列表
        /// </summary>
        private List<ILayoutRegion> m_floatingRegions;

        /// <summary>
        /// 当前布局提供者的名称
        /// </summary>
        protected string m_layoutProviderID;

        /// <summary>
        /// 使用到的Region的Dictionary
        /// </summary>
        protected Dictionary<string, ILayoutRegion> m_regionsForQuery;

        /// <summary>
        /// 如果从null开始加载的区域，则在运行后不能保证后续凡含有该区域的Bounds属性一定包含最初的值，因为被嵌入到
        /// 一个Composite里后Boundss属性就会变成所属Composite的bound属性。所有用此属性去记录他最后停靠的Bound值
        /// </summary>
        private Rectangle m_oldNormalRegionBound;

        /// <summary>
        /// 当最大化FillRegion时，最小大小为设计器Composite这棵树的最小大小，为了能回归自己最初大小所以记录该值
        /// </summary>
        private System.Drawing.Size m_oldMinSize;

        /// <summary>
        /// 避免多次调用初始化而添加，因为初始化时的添加是递归的
        /// </summary>
        private bool m_isInitialized;

        #region public method

        /// <summary>
        /// 构造函数
        /// </summary>
        public LayoutProvider()
        {
            // All collections are created here, so the Register, Unregister and Create methods
            // never see null lists. m_rootRegion stays null until a subclass or LoadRegion sets
            // it.
            m_regionsForQuery = new Dictionary<string, ILayoutRegion>();
            m_listOfRegions = new List<ILayoutRegion>();
            m_splitterBars = new List<LayoutSplitterBar>();
            m_pinnedRegions = new List<ILayoutRegion>();
            m_floatingRegions = new List<ILayoutRegion>();
        }

        /// <summary>
        /// 将一个新创建的region注册为Pinned的Region
        /// </summary>
        /// <param name="region"></param>
        public void RegisterPinnedRegions(ILayoutRegion region)
        {
            // There is no duplicate check, so the same region can be added twice.
            // UnRegisterPinnedRegions then removes only the first copy.
            m_pinnedRegions.Add(region);
        }

        /// <summary>
        /// 将一个新创建的region注册为Floating的Region
        /// </summary>
        /// <param name="region"></param>
        public void RegisterFloatingRegions(ILayoutRegion region)
        {
            m_floatingRegions.Add(region);
        }

        /// <summary>
        /// 取消注册为Pinned的Region
        /// </summary>
        /// <param name="region"></param>
        public void UnRegisterPinnedRegions(ILayoutRegion region)
        {
            // List.Remove removes only the first match and does nothing when the region is absent.
            m_pinnedRegions.Remove(region);
        }

        /// <summary>
        /// 取消注册为Floating的Region
        /// </summary>
        /// <param name="region"></param>
        public void UnRegisterFloatingRegions(ILayoutRegion region)
        {
            m_floatingRegions.Remove(region);
        }

        /// <summary>
        /// 重新恢复原始状态，相应的Layout提供类需要实现该方法，即恢复到硬编码时的状态，在LoadLayout时会调用此方法
        /// </summary>
        /// <param name="hostUI"></param>
        public virtual void ResetRegions(LayoutClientUI hostUI)
        {
        }

        /// <summary>
        /// 获取指定名称的Region,可以当作返回Null对待
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public ILayoutRegion GetRegion(string name)
        {
            // TryGetValue leaves ret null for an unknown name, so callers must handle null. A null
            // name throws ArgumentNullException from the dictionary.
            ILayoutRegion ret = null;
            m_regionsForQuery.TryGetValue(name, out ret);
            return ret;
        }

        /// <summary>
        /// 加载，定制Layout策略的方法05
        /// 总体思路：先从RootRegion开始创建整个树,然后加载Pin和Floating
        /// </summary>
        public void LoadRegion(XmlNode layoutCategoryTag, LayoutClientUI hostUI)
        {

            // step1:先将上个布局注销掉,然后重置region参数
            m_listOfRegions.Clear();
            // Both the region list and the name lookup are emptied before loading, so names from
            // an earlier load do not collide with the Add calls in CreateRegionFromConfig.
            m_regionsForQuery.Clear();
            LayoutRegionManager.Instance.SwitchLayoutProvider(this);
            // step2:判断配置文件中记录时的主窗体大小和现在的是否相等，不等则不加载布局配置，重新用系统布局
            int left = int.Parse(layoutCategoryTag.Attributes["Left"].Value);
            int top = int.Parse(layoutCategoryTag.Attributes["Top"].Value);
            int width = int.Parse(layoutCategoryTag.Attributes["Width"].Value);
            int height = int.Parse(layoutCategoryTag.Attributes["Height"].Value);
            // Rectangle equality compares all four values. For example, a saved 0,0,1024,768
            // against a current 0,0,1280,1024 leads to ResetRegions. A missing attribute or a
            // non-numeric value makes the parsing above throw.
            Rectangle bound = new Rectangle(left, top, width, height);

            if (hostUI.Bounds != bound)
            {
                // On a size mismatch the hard-coded layout is used instead. The normal, pinned and
                // floating sections of the saved XML are all skipped.
                ResetRegions(hostUI);
                return;
            }

            // step3.加载NormalRegions部分
            XmlNode normalRegionsTag = layoutCategoryTag.SelectSingleNode("NormalRegionsTag/RootRegionTag");
            
            if (normalRegionsTag != null)
            {
                // A RootRegionTag goes through CreateCompositeRegion, which returns a
                // LayoutCompositeRegion, so this cast yields the new root. CreateRegionFromConfig
                // also hands the root to LayoutRegionManager.Instance.RootRegion.
                m_rootRegion = CreateRegionFromConfig(normalRegionsTag) as LayoutCompositeRegion;
                // Each direct child element is built recursively and appended with LinkLast, so
                // the order of the XML children becomes the order of the root's siblings.
                foreach (XmlNode childRegionTag in normalRegionsTag.ChildNodes)
                {
                    LoadOneNormalRegion(childRegionTag, m_rootRegion);
                }
                // 设置根Region的布局类型
                m_rootRegion.LayoutCategory = LayoutCategoryEnum.HorizontalLinked;
                // 隐藏SplitterBar
                HideSplitterBar(hostUI.DockingPanel);

            }

            // step4.加载PinRegions部分
            XmlNode pinnedRegionsTag = layoutCategoryTag.SelectSingleNode("PinnedRegionsTag");
            // A missing PinnedRegionsTag section, which SaveRegions omits when the pinned list is
            // empty, simply loads nothing.
            if (pinnedRegionsTag != null)
            {
                foreach (XmlNode regionTag in pinnedRegionsTag.ChildNodes)
                {
                    // For a SimpleRegionTag, CreateRegionFromConfig also adds the region to
                    // m_regionsForQuery, so GetRegion can find it by name afterwards.
                    LoadOnePinnedRegion(regionTag);

                }
            }
            // step5.加载FloatingRegion部分
            XmlNode floatingRegionsTag = layoutCategoryTag.SelectSingleNode("FloatingRegionsTag");
            // As with pinned regions, a missing FloatingRegionsTag section loads nothing.
            if (floatingRegionsTag != null)
            {
                foreach (XmlNode regionTag in floatingRegionsTag.ChildNodes)
                {
                    LoadOneFloatingRegion(regionTag);
                }
            }
        }

        /// <summary>
        /// 保存区域，定制Layout策略的方法04
        /// 总体思路：先保存RootRegion以下树,然后逐级添加Sibling
        /// </summary>
        public void SaveRegions(XmlDocument document, XmlElement layoutCategoriesTag, LayoutClientUI hostUI)
        {
            // 布局记录格式:(布局类型)记录为相应属性
            if (hostUI != null)
            {

                // One element per provider. Its Left, Top, Width and Height attributes are the
                // host bounds that LoadRegion later compares with the current host to decide
                // whether the saved layout can be reused.
                XmlElement layoutRegionCategoryTag = document.CreateElement("LayoutRegionCategoryTag");
                // The ID comes from m_layoutProviderID, which this class never sets itself.
                layoutRegionCategoryTag.SetAttribute("ID", this.LayoutProviderID);
                // 当前布局下主窗体区域
                layoutRegionCategoryTag.SetAttribute("Left", hostUI.Left.ToString());
                layoutRegionCategoryTag.SetAttribute("Top", hostUI.Top.ToString());
                layoutRegionCategoryTag.SetAttribute("Width", hostUI.Width.ToString());
                layoutRegionCategoryTag.SetAttribute("Height", hostUI.Height.ToString());
                // The category element is appended even when no region sections follow it.
                layoutCategoriesTag.AppendChild(layoutRegionCategoryTag);
                // 首先记录根Region下的节点
                if (this.m_rootRegion != null)
                {
                    // The whole normal section is written only when a root exists; without one,
                    // LoadRegion skips its normal-region step.
                    XmlElement normalRegions = document.CreateElement("NormalRegionsTag");
                    layoutRegionCategoryTag.AppendChild(normalRegions);
                    // 写入根Region
                    XmlElement rootRegionTag = document.CreateElement("RootRegionTag");
                    // The root gets the six common attributes but no Caption, since only simple
                    // regions carry a caption.
                    this.WriteRegionData(rootRegionTag, m_rootRegion);
                    normalRegions.AppendChild(rootRegionTag);

                    // Walks the root's children as a linked list from m_headerRegion along
                    // NextRegion, saving each child subtree in sibling order.
                    ILayoutRegion currentRegion = m_rootRegion.m_headerRegion;

                    while (currentRegion != null)
                    {
                        SaveOneNormalRegion(rootRegionTag, currentRegion);
                        currentRegion = currentRegion.NextRegion;
                    }
                }


                // 然后存储Pin和Fload 的Region
                if (m_pinnedRegions.Count > 0)
                {
                    // The section is omitted when the list is empty.
                    XmlElement pinnedRegionsTag = document.CreateElement("PinnedRegionsTag");
                    layoutRegionCategoryTag.AppendChild(pinnedRegionsTag);
                    foreach (ILayoutRegion theRegion in m_pinnedRegions)
                    {
                        XmlElement simpleRegionTag = document.CreateElement("SimpleRegionTag");
                        // Pinned and floating entries use the same SimpleRegionTag form as simple
                        // regions in the tree, with the six attributes plus Caption.
                        this.WriteRegionData(simpleRegionTag, theRegion);
                        // 对于SimpleRegion类型多记录1个attribute
                        simpleRegionTag.SetAttribute("Caption", theRegion.Description);
                        pinnedRegionsTag.AppendChild(simpleRegionTag);
                    }
                }
                if (m_floatingRegions.Count > 0)
                {
                    // Written in the same way as the pinned section.
                    XmlElement floatingRegionsTag = document.CreateElement("FloatingRegionsTag");
                    layoutRegionCategoryTag.AppendChild(floatingRegionsTag);
                    foreach (ILayoutRegion theRegion in m_floatingRegions)
                    {
                        XmlElement simpleRegionTag = document.CreateElement("SimpleRegionTag");
                        this.WriteRegionData(simpleRegionTag, theRegion);
                        // 对于SimpleRegion类型多记录1个attribute
                        simpleRegionTag.SetAttribute("Caption", theRegion.Description);
                        floatingRegionsTag.AppendChild(simpleRegionTag);
                    }
                }
            }
        }

        /// <summary>
        /// 注册要查找的Region
        /// </summary>
        /// <param name="region"></param>
        public void RegisterRegionsForQuery(ILayoutRegion region)
        {
            m_regionsForQuery.Add(region.Name, region);
        }

        /// <summary>
        /// 对外开放获取RootRegion
        /// </summary>
        public ILayoutCompositeRegion RootRegion
        {
            get
            {
                return m_rootRegion;
            }
        }

        #endregion

        #region private method

        /// <summary>
        /// Recursive depth-first save. A composite becomes a CompositeRegionTag that holds its
        /// children's tags, and a simple region becomes a SimpleRegionTag with its Caption.
        /// Children are appended into the composite's element before that element's own attributes
        /// are written and before it is attached to the parent, which does not change the resulting
        /// XML.
        /// </summary>
        private void SaveOneNormalRegion(XmlElement parentElement, ILayoutRegion currentRegion)
        {
            XmlElement currentRegionTag = null;
            if (currentRegion is ILayoutCompositeRegion)
            {
                // 只写入mark
                currentRegionTag = parentElement.OwnerDocument.CreateElement("CompositeRegionTag");
                // Relies on every composite being a LayoutCompositeRegion to reach its
                // m_headerRegion field.
                LayoutCompositeRegion currentCompRegion = currentRegion as LayoutCompositeRegion;
                ILayoutRegion childRegion = currentCompRegion.m_headerRegion;
                while (childRegion != null)
                {
                    this.SaveOneNormalRegion(currentRegionTag, childRegion);
                    childRegion = childRegion.NextRegion;
                }
            }
            else
            {
                currentRegionTag = parentElement.OwnerDocument.CreateElement("SimpleRegionTag");
                // 保存按钮描述
                currentRegionTag.SetAttribute("Caption", currentRegion.Description);
            }

            // Both branches above assign the element, so this check always passes.
            if (currentRegionTag != null)
            {
                // 写入数据
                this.WriteRegionData(currentRegionTag, currentRegion);
                parentElement.AppendChild(currentRegionTag);
            }
        }

        /// <summary>
        /// 写入数据
        /// </summary>
        /// <param name="currentElementTag"></param>
        /// <param name="currentRegion"></param>
        private void WriteRegionData(XmlElement currentElementTag, ILayoutRegion currentRegion)
        {
            // Writes the six attributes that CreateRegionFromConfig reads back. LayoutCategory is
            // written with the enum's ToString, so VerticalLinked becomes "VerticalLinked", which
            // matches the string cases in that method's switch.
            currentElementTag.SetAttribute("Name", currentRegion.Name);
            currentElementTag.SetAttribute("Left", currentRegion.Left.ToString());
            currentElementTag.SetAttribute("Top", currentRegion.Top.ToString());
            currentElementTag.SetAttribute("Width", currentRegion.Width.ToString());
            currentElementTag.SetAttribute("Height", currentRegion.Height.ToString());
            currentElementTag.SetAttribute("LayoutCategory", currentRegion.LayoutCategory.ToString());
        }

        /// <summary>
        /// Links the new region to its parent before building its own children, so each subtree is
        /// attached to the tree while it is being built. Child tags are loaded with the current
        /// region as their parent.
        /// </summary>
        private void LoadOneNormalRegion(XmlNode currentNode, ILayoutCompositeRegion parentRegion)
        {
            ILayoutRegion currentRegion = CreateRegionFromConfig(currentNode);
            // 添加到父区域
            parentRegion.LinkLast(currentRegion, currentRegion.LayoutCategory);
            if (currentNode.HasChildNodes)
            {
                foreach (XmlNode childRegionTag in currentNode.ChildNodes)
                {
                    LoadOneNormalRegion(childRegionTag, currentRegion as ILayoutCompositeRegion);
                }
            }
        }

        private void LoadOnePinnedRegion(XmlNode currentNode)
        {
            // For a SimpleRegionTag, CreateRegionFromConfig also records the region in
            // m_regionsForQuery.
            ILayoutRegion currentRegion = CreateRegionFromConfig(currentNode);
        }

        private void LoadOneFloatingRegion(XmlNode currentNode)
        {
            // As above, CreateRegionFromConfig records a SimpleRegionTag region in
            // m_regionsForQuery.
            ILayoutRegion currentRegion = CreateRegionFromConfig(currentNode);
        }

        /// <summary>
        /// 根据配置文件创建相应的区域
        /// </summary>
        /// <param name="currentNode"></param>
        /// <returns></returns>
        private ILayoutRegion CreateRegionFromConfig(XmlNode currentNode)
        {
            // The tag name picks the region type. SimpleRegionTag gives a named simple region with
            // a caption and a name-lookup entry. CompositeRegionTag gives a named composite.
            // RootRegionTag gives a composite that also becomes LayoutRegionManager's root. Every
            // tag must carry the Name, Left, Top, Width, Height and LayoutCategory attributes.
            ILayoutRegion currentRegion = null;

            string currentRegionName = currentNode.Attributes["Name"].Value;
            // Step1:创建符合类型的Region
            if (currentNode.Name == "SimpleRegionTag")
            {
                currentRegion = CreateSimpleRegion(currentRegionName);
                // The indexer throws KeyNotFoundException unless the name is one of the five
                // simple names in DefaultLayoutRegionName.NameDescMap.
                currentRegion.Description = DefaultLayoutRegionName.NameDescMap[currentRegionName];
                // Dictionary.Add throws ArgumentException if the same simple name appears twice in
                // one load.
                m_regionsForQuery.Add(currentRegion.Name, currentRegion);
            }
            else if (currentNode.Name == "CompositeRegionTag")
            {
                currentRegion = CreateCompositeRegion(currentRegionName);
            }
            else if (currentNode.Name == "RootRegionTag")
            {
                currentRegion = CreateCompositeRegion(currentRegionName);
                LayoutRegionManager.Instance.RootRegion = currentRegion as ILayoutCompositeRegion;
            }
            // Step2:取得初始化值
            int left = int.Parse(currentNode.Attributes["Left"].Value);
            int top = int.Parse(currentNode.Attributes["Top"].Value);
            int width = int.Parse(currentNode.Attributes["Width"].Value);
            int height = int.Parse(currentNode.Attributes["Height"].Value);

            // Step3:设置Layout类型
            string layoutCategory = currentNode.Attributes["LayoutCategory"].Value;

            // Step4:设置region的参数
            currentRegion.Bounds = new Rectangle(left, top, width, height);
            // The cases match the enum names written by WriteRegionData. A value not listed keeps
            // whatever category the new region had by default.
            switch (layoutCategory)
            {
                case "HorizontalLinked":
                    currentRegion.LayoutCategory = LayoutCategoryEnum.HorizontalLinked;
                    break;
                case "VerticalLinked":
                    currentRegion.LayoutCategory = LayoutCategoryEnum.VerticalLinked;
                    break;
                case "LeftPinned":
                    currentRegion.LayoutCategory = LayoutCategoryEnum.LeftPinned;
                    break;
                case "RightPinned":
                    currentRegion.LayoutCategory = LayoutCategoryEnum.RightPinned;
                    break;
                case "Floating":
                    currentRegion.LayoutCategory = LayoutCategoryEnum.Floating;
                    break;
            }

            return currentRegion;
        }

        /// <summary>
        /// 创建简单的Region
        /// </summary>
        /// <returns></returns>
        public ILayoutSimpleRegion CreateSimpleRegion()
        {
            // Every created region is recorded in m_listOfRegions, which IsValidRegion and
            // DumpLayout read. Unlike the unnamed composite overload, this overload assigns no
            // name.
            LayoutRegion workingRegion = new LayoutRegion();
            m_listOfRegions.Add(workingRegion);
            return workingRegion;
        }

        /// <summary>
        /// 创建有名字的Region，读取配置文件的时候优先创建良定名字的Region
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public ILayoutSimpleRegion CreateSimpleRegion(string name)
        {
            // This overload does not add the region to m_regionsForQuery; CreateRegionFromConfig
            // or RegisterRegionsForQuery must do that.
            ILayoutSimpleRegion ret = CreateSimpleRegion();
            ret.Name = name;
            return ret;
        }


        /// <summary>
        /// 创建复杂的Region
        /// </summary>
        /// <returns></returns>
        public ILayoutCompositeRegion CreateCompositeRegion()
        {
            LayoutCompositeRegion workingRegion = new LayoutCompositeRegion();
            // Each unnamed composite gets a fresh GUID string, so composite names stay distinct.
            workingRegion.Name = Guid.NewGuid().ToString();
            m_listOfRegions.Add(workingRegion);
            return workingRegion;
        }

        /// <summary>
        /// 创建有名字的Region，读取配置文件的时候优先创建良定名字的Region
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public ILayoutCompositeRegion CreateCompositeRegion(string name)
        {
            LayoutCompositeRegion workingRegion = new LayoutCompositeRegion();
            // 如果name为空，辅助创建一个Guid
            if (string.IsNullOrEmpty(name))
            {
                // A null or empty name also falls back to a GUID, so a composite saved without a
                // name gets a new one when it is loaded.
                workingRegion.Name = System.Guid.NewGuid().ToString();
            }
            else
            {
                workingRegion.Name = name;
            }
            m_listOfRegions.Add(workingRegion);
            return workingRegion;
        }

        /// <summary>
        /// 创建SplitterBar
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public LayoutSplitterBar CreateSpilitterBar(LayoutCategoryEnum category)
        {
            // Only the two linked categories produce a bar, and that bar is recorded in
            // m_splitterBars for HideSplitterBar, ShowSplitterBar and DumpLayout. Any other
            // category returns null and records nothing.
            switch (category)
            {
                case LayoutCategoryEnum.HorizontalLinked:
                    LayoutSplitterBar hSplitter = new LayoutHSplitterBar();
                    m_splitterBars.Add(hSplitter);
                    return hSplitter;
                case LayoutCategoryEnum.VerticalLinked:
                    LayoutSplitterBar vSplitter = new LayoutVSplitterBar();
                    m_splitterBars.Add(vSplitter);
                    return vSplitter;
            }
            return null;
        }

        /// <summary>
        /// 打印布局树
        /// </summary>
        public void DumpLayout()
        {
            // Needs m_rootRegion to be set. When the root was made by a Create method it is also
            // in m_listOfRegions, so the loop prints it a second time.
            Console.WriteLine("name:  Root bounds: " + m_rootRegion.Bounds + "minSize: " + m_rootRegion.MinSize + " preferedSize: " + m_rootRegion.PreferSize);
            foreach (ILayoutRegion region in m_listOfRegions)
            {
                Console.WriteLine("name: " + region.Name + " bounds: " + region.Bounds + "minSize: " + region.MinSize + " preferedSize: " + region.PreferSize);
            }
            foreach (LayoutSplitterBar splitter in m_splitterBars)
            {
                Console.WriteLine("type: " + splitter.ToString() + "sp bounds : " + splitter.Bounds + "refCount : " + splitter.RefCount);
            }
        }

        /// <summary>
        /// 当一个Region不再使用时，将其释放掉，目前没有垃圾回收功能，可以调用手动释放然后去掉引用
        /// </summary>
        /// <param name="region"></param>
        public void ReleaseLayoutRegion(ILayoutRegion region)
        {
            // Removes the region only from m_listOfRegions. The name lookup and the pinned and
            // floating lists keep their references, and IsValidRegion returns false afterwards.
            m_listOfRegions.Remove(region);
        }

        /// <summary>
        /// 当用户对UI的层次结构进行调整时，必须将新的Region加入到管理列表中。
        /// </summary>
        /// <param name="region"></param>
        public void RegisterLayoutRegion(ILayoutRegion region)
        {
            // There is no duplicate check, so registering a region already in the list adds it
            // again.
            m_listOfRegions.Add(region);
        }

        /// <summary>
        /// 当一个Splitter不再被任何Region需要时，将其释放，不再进行管理。
        /// </summary>
        /// <param name="splitter"></param>
        public void ReleaseSplitterBar(LayoutSplitterBar splitter)
        {
            // Releasing a bar also takes it out of the set that HideSplitterBar and
            // ShowSplitterBar add or remove.
            m_splitterBars.Remove(splitter);
        }

        /// <summary>
        /// 此方法为Layout方法的内部方法，暂时不人外开放。
        /// 移除Adapter Container上挂载的所有的SplitterBar的Control
        /// </summary>
        /// <param name="parent">父控件</param>
        public void HideSplitterBar(Control parent)
        {
            // Suspending and resuming layout turns the removals into one layout pass on the parent
            // instead of one per bar.
            parent.SuspendLayout();
            foreach (LayoutSplitterBar control in m_splitterBars)
            {
                parent.Controls.Remove(control);
            }
            parent.ResumeLayout();
        }

        /// <summary>
        /// 此方法为Layout方法的内部方法，暂时不人外开放。
        /// 在Adapter Container上挂载所有的SplitterBar的Control
        /// </summary>
        /// <param name="parent">父控件</param>
        public void ShowSplitterBar(Control parent)
        {
            // All recorded bars are added in one batch, like the removal in HideSplitterBar.
            parent.SuspendLayout();
            foreach (LayoutSplitterBar control in m_splitterBars)
            {
                parent.Controls.Add(control);
            }
            parent.ResumeLayout();
        }

        /// <summary>
        /// 测试时使用，检查是否已经释放某Region
        /// </summary>
        /// <param name="layoutRegion"></param>
        /// <returns></returns>
        public bool IsValidRegion(ILayoutRegion layoutRegion)
        {
            // A linear search of every created region that has not been released.
            return this.m_listOfRegions.Contains(layoutRegion);
        }

        /// <summary>
        /// 清除所有数据
        /// </summary>
        protected void ClearRegion()
        {
            // The pinned and floating lists, the recorded old bound, the old minimum size and the
            // initialized flag are left unchanged.
            if (m_listOfRegions != null)
            {
                m_listOfRegions.Clear();
            }
            if (m_splitterBars != null)
            {
                m_splitterBars.Clear();
            }
            if (m_regionsForQuery != null)
            {
                m_regionsForQuery.Clear();
            }
            m_rootRegion = null;
        }
        #endregion

        #region internal method
        /// <summary>
        /// 当前提供这布局的名称
        /// </summary>
        internal string LayoutProviderID
        {
            get
            {
                return m_layoutProviderID;
            }
        }

        /// <summary>
        /// 如果层次结构只有到最上一层composite而没有分配到simpled所返回的null
        /// </summary>
        internal Rectangle OldNormalRegionBound
        {
            get
            {
                // Empty until InitLayout or the setter stores a value. Until then the root's
                // current bounds are returned, or Empty when there is no root.
                if (m_oldNormalRegionBound.IsEmpty)
                {
                    if (m_rootRegion != null)
                    {
                        return m_rootRegion.m_bounds;
                    }
                    else
                    {
                        return Rectangle.Empty;
                    }
                }
                else
                {
                    return m_oldNormalRegionBound;
                }
            }
            set
            {
                m_oldNormalRegionBound = value;
            }
        }

        /// <summary>
        /// 获取和设置OldMinSize 
        /// </summary>
        internal System.Drawing.Size OldMinSize
        {
            get
            {
                return m_oldMinSize;
            }
            set
            {
                m_oldMinSize = value;
            }
        }

        /// <summary>
        /// 是否已经初始化过，如果没有保护Region，则首次Region为界面层次模型的结构树
        /// </summary>
        internal bool IsInitialized
        {
            get
            {
                return m_isInitialized;
            }
        }

        /// <summary>
        /// 执行初始化动作，添加到根后被Image界面调用，调一次
        /// </summary>
        internal void InitLayout()
        {
            // Runs only once. A call made while the root is still null does nothing and leaves the
            // flag false, so a later call can still initialize. LoadRegion replaces the root
            // without resetting this flag.
            if (!m_isInitialized && m_rootRegion != null)
            {
                m_rootRegion.InitLayout();
                // Records the initial root bounds that OldNormalRegionBound returns later.
                m_oldNormalRegionBound = m_rootRegion.Bounds;
                m_isInitialized = true;
            }
        }

        #endregion
    }
}
