/*
 * Keeps two most-recently-used lists, one of files and one of solutions, each capped at ten
 * entries with the newest first. Each list is held twice, in step. A list of MenuItemTag records
 * is read from and saved to XML files under the user profile, and a MenuItemConfig holds display
 * entries with live commands. The singleton loads both files on first access; Add inserts a name
 * at the head or moves it there, Remove drops one, and WriteBack saves the records. ItemOpened
 * subscribers hear of each entry added or removed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GALTEREL.Windows.Controls.Configs;
using DrataZo.Common.IO;
using DrataZo.Localization;

namespace DrataZo.Designer.UI
{
    /// <summary>
    /// Recent Item Open Event Define
    /// </summary>
    public delegate void RecentItemOpenEventHander(RecentItemOpenEventArgs eventArgs);

    #region 事件参数类
    /// <summary>
    /// 事件参数类
    /// </summary>
    public class RecentItemOpenEventArgs : EventArgs
    {
        /// <summary>
        /// The event arguments carry the affected display entry, which list it belongs to, and
        /// whether it was added or removed.
        /// </summary>
        private MenuItemConfig m_openedItem;
        private RecentItemOpenType m_openedItemType;
        private RecentItemStatus m_openedItemStatus;

        public RecentItemOpenEventArgs(MenuItemConfig openedItem ,RecentItemOpenType openedItemType,RecentItemStatus openedItemStatus)
        {
            this.m_openedItem = openedItem;
            this.m_openedItemType = openedItemType;
            this.m_openedItemStatus = openedItemStatus;
        }

        public MenuItemConfig OpenedItem
        {
            get { return m_openedItem; }
        }

        public RecentItemOpenType OpenedItemType
        {
            get { return m_openedItemType; }
        }

        public RecentItemStatus OpenedItemStatus
        {
            get { return m_openedItemStatus; }
        }
    }
    #endregion

    #region 最近打开列表
    /// <summary>
    /// 最近打开类
    /// </summary>
    public class RecentOpen
    {
        // 文件和解决方案最近打开顺序表个数
        private const int m_count = 10;

        /// <summary>
        /// Fixed names: the command types bound to recent entries, the assembly they live in, and
        /// the folder and file names for the saved lists.
        /// </summary>
        private static class RecentOpenCommandConfig
        {
            public readonly static string Filecommand = "DrataZo.Designer.UI.OpenRecentFileCommand";
            public readonly static string FilecommandAssembly = "DrataZo.Designer.UI";
            public readonly static string Solutioncommand = "DrataZo.Designer.UI.OpenRecentSolutionCommand";
            public readonly static string SolutioncommandAssembly = "DrataZo.Designer.UI";
            /// <summary>
            /// Folder under the user's profile directory. It ends with a separator, so the file
            /// names are appended directly.
            /// </summary>
            public readonly static string DirectoryPath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) +
                        "\\Contoso\\JalbeVio Studio\\";
            public readonly static string RecentFile = "RecentOpenFiles.xml";
            public readonly static string RecentSolution = "RecentOpenSolutions.xml";
        }

        /// <summary>
        /// Backing delegate for ItemOpened. It is null while nobody is subscribed, and Update and
        /// Remove check for that before invoking it.
        /// </summary>
        private RecentItemOpenEventHander m;
        private static RecentOpen m_instance;

        /// <summary>
        /// Saved records for the file list. Index i here describes the same entry as
        /// m_recentFiles.Items[i], because every change touches both lists at the same index.
        /// </summary>
        private List<MenuItemTag> m_filesList;
        /// <summary>
        /// Solution counterpart of m_filesList, kept aligned with m_recentSolutions.Items.
        /// </summary>
        private List<MenuItemTag> m_solutionsList;

        private MenuItemConfig m_recentFiles;
        private MenuItemConfig m_recentSolutions;

        private RecentOpen()
        {
            this.m_recentFiles = new MenuItemConfig();
            this.m_recentSolutions = new MenuItemConfig();
            m_filesList = new List<MenuItemTag>();
            m_solutionsList = new List<MenuItemTag>();

            this.Initialize();
        }

        #region 成员属性
        /// <summary>
        /// 获取RecentOpen的实例
        /// </summary>
        public static RecentOpen Instance
        {
            get 
            {
                // Created on first access; constructing it creates the folder if needed and reads
                // both saved lists from disk.
                if (null == m_instance)
                {
                    m_instance = new RecentOpen();   
                }
                return m_instance;
            }
        }

        /// <summary>
        /// 获取或设置最近打开文件列表
        /// </summary>
        public MenuItemConfig RecentFiles
        {
            get { return m_recentFiles; }
            set { m_recentFiles = value; }
        }

        /// <summary>
        /// 获取或设置最近打开解决方案列表
        /// </summary>
        public MenuItemConfig RecentSolutions
        {
            get { return m_recentSolutions; }
            set { m_recentSolutions = value; }
        }
        #endregion

        #region 方法成员
        public event RecentItemOpenEventHander ItemOpened
        {
            // Lock-free subscription. The current delegate is combined with the new one and
            // swapped in only if the field still holds the value that was read. If another thread
            // changed it meanwhile, the loop rereads and retries, so no concurrent subscription is
            // lost.
            add
            {
                RecentItemOpenEventHander hander = m;
                RecentItemOpenEventHander comparand;
                do
                {
                    comparand = hander;
                    RecentItemOpenEventHander combined = comparand + value;
                    hander = System.Threading.Interlocked.CompareExchange(ref m, combined, comparand);
                } while (hander != comparand);
            }
            remove
            {
                // Same compare-and-swap retry as add, taking the handler out instead.
                RecentItemOpenEventHander hander = m;
                RecentItemOpenEventHander comparand;
                do
                {
                    comparand = hander;
                    RecentItemOpenEventHander reduced = comparand - value;
                    hander = System.Threading.Interlocked.CompareExchange(ref m, reduced, comparand);
                } while (hander != comparand);
            }
        }

        /// <summary>
        /// 添加指定的名称到最近打开列表中
        /// </summary>
        /// <param name="name">需要添加的名称</param>
        /// <description>如果之前没有打开过，则添加到列表第一项；
        ///              如果已经在列表中，则将列表中的它移动到第一项。
        /// </description>
        public void Add(string name,RecentItemOpenType itemType)
        {
            string tmpCommand = null;
            string tmpAssembly = null;
            // Picks the command type and assembly for the chosen list; any other item type leaves
            // both null.
            switch (itemType)
            {
                case RecentItemOpenType.File:
                    tmpCommand = RecentOpenCommandConfig.Filecommand;
                    tmpAssembly = RecentOpenCommandConfig.FilecommandAssembly;
                    break;

                case RecentItemOpenType.Project:
                    tmpCommand = RecentOpenCommandConfig.Solutioncommand;
                    tmpAssembly = RecentOpenCommandConfig.SolutioncommandAssembly;
                    break;
                
            }

           UICommandAdapter command;
           try
           {
               // The adapter is made before either list is examined, so if it throws, both lists
               // stay unchanged.
               command = new UICommandAdapter(tmpCommand, tmpAssembly);
           }
           catch (Exception)
           {
                throw;
           }
                  
            MenuItemConfig tmpConfig = null;
            MenuItemTag tmpMenuItemTag = null;

            // Index 0 means the name already heads the list, so nothing changes and no event is
            // raised.
            int index = this.GetItem(name, itemType);
            if (index == 0)
            { return; }
            else if (index == -1)
            {
                // A new name gets a fresh display entry plus a matching record whose command is
                // kept as type and assembly names, the form WriteBack saves.
                tmpConfig = new MenuItemConfig();
                tmpConfig.Text = name;
                tmpConfig.Parameter.CanExecute = true;
                tmpConfig.Parameter.TypeName = name;
                tmpConfig.Command = command;

                tmpMenuItemTag = new MenuItemTag();
                tmpMenuItemTag.Text = name;
                tmpMenuItemTag.Parameter = new CommandParameter();
                tmpMenuItemTag.Parameter.CanExecute = true;
                tmpMenuItemTag.Parameter.TypeName = name;
                tmpMenuItemTag.Command = tmpCommand;
                tmpMenuItemTag.CommandAssembly= tmpAssembly;

            }
            else
            {
                // An existing entry keeps its objects: it is taken out here and put back at the
                // head by Update. Example: moving index 3 of a full list of 10 leaves 9 after
                // removal, so nothing is evicted and the list returns to 10.
                switch (itemType)
                {
                    case RecentItemOpenType.File:
                        tmpConfig = this.m_recentFiles.Items[index];
                        tmpMenuItemTag = this.m_filesList[index];
                        break;
                    case RecentItemOpenType.Project:
                        tmpConfig = this.m_recentSolutions.Items[index];
                        tmpMenuItemTag = this.m_solutionsList[index];
                        break;
                    default:
                        break;
                }               
                // Raises a Remove event for the entry before Update raises Add for it.
                this.Remove(index,itemType);
            }
            this.Update(tmpConfig, tmpMenuItemTag, itemType);
        }

        /// <summary>
        /// 从最近打开列表中去除指定的项
        /// </summary>
        /// <param name="name">待去除的项</param>
        public void Remove(string name, RecentItemOpenType itemType)
        {
            // Unknown names are ignored and no event is raised.
            int index = GetItem(name, itemType);
            if (-1 == index)
            {
                return;
            }
            this.Remove(index,itemType);
        }

        public void WriteBack()
        {
            //写文件
            string filePath = RecentOpenCommandConfig.DirectoryPath + RecentOpenCommandConfig.RecentFile;
            // Only the records are saved; Initialize rebuilds the display entries from them on the
            // next load.
            MenuItemTags menutags = new MenuItemTags();
            menutags.Items = m_filesList.ToArray();
            //序列化
            DataExchangeManager.Instance.SaveToXml(menutags, filePath);

            //写解决方案文件
            filePath = RecentOpenCommandConfig.DirectoryPath + RecentOpenCommandConfig.RecentSolution;
            MenuItemTags solutionTags = new MenuItemTags();
            solutionTags.Items = m_solutionsList.ToArray();
            //序列化
            DataExchangeManager.Instance.SaveToXml(solutionTags, filePath);
        }
        #endregion

        #region 私有方法
        private void Initialize()
        {
            // Name tells the two menus apart; Text comes from localized resources.
            this.m_recentFiles.Name = "RecentFiles";
            this.m_recentFiles.Text = LocalizationResource.StartPage_RecentFiles;

            this.m_recentSolutions.Name = "RecentSolutions";
            this.m_recentSolutions.Text = LocalizationResource.StartPage_RecentSolutions;
            //检测文件或目录是否存在
            if (!Directory.Exists(RecentOpenCommandConfig.DirectoryPath))
            {
                //创建文件夹
               Directory.CreateDirectory(RecentOpenCommandConfig.DirectoryPath);
            }
           
            
            //读文件     
            if (File.Exists(RecentOpenCommandConfig.DirectoryPath + RecentOpenCommandConfig.RecentFile))
            {
                // The load result is cast with as, so anything that is not a MenuItemTags leaves
                // the list empty.
                MenuItemTags menutags = DataExchangeManager.Instance.LoadFromXml(typeof(MenuItemTags), RecentOpenCommandConfig.DirectoryPath + RecentOpenCommandConfig.RecentFile) as MenuItemTags;              
                
                if (null != menutags)
                {
                
                    int i=0;
                    foreach (var tag in menutags.Items)
                    {
                        this.m_filesList.Add(tag);
                        // Loaded records are renamed by position (RecentFiles0, RecentFiles1 and
                        // so on). Each gets a display entry built from it, so the two lists line
                        // up.
                        tag.Name = "RecentFiles" + i.ToString();
                        i++;
                        this.m_recentFiles.Items.Add(this.Build(tag));
                        
                    }
                }
            }

            if (File.Exists(RecentOpenCommandConfig.DirectoryPath + RecentOpenCommandConfig.RecentSolution))
            {
                // Same load for solutions, with names starting at RecentSolutions0.
                MenuItemTags menutags = DataExchangeManager.Instance.LoadFromXml(typeof(MenuItemTags), RecentOpenCommandConfig.DirectoryPath + RecentOpenCommandConfig.RecentSolution) as MenuItemTags;

                if(null != menutags)
                {

                    int i = 0;
                    foreach (var tag in menutags.Items)
                    {
                        this.m_solutionsList.Add(tag);
                        tag.Name = "RecentSolutions" + i.ToString();
                        i++;
                        this.m_recentSolutions.Items.Add(this.Build(tag));  
                    }
                }
            }

        }
        /// <summary>
        /// Turns a saved record into a display entry. The parameter is copied only when the record
        /// has one; otherwise the config keeps its own default. The command is recreated from the
        /// stored type and assembly names.
        /// </summary>
        private MenuItemConfig Build(MenuItemTag menuItemTag)
        {
            MenuItemConfig tmpConfig = new MenuItemConfig();
            tmpConfig.Name = menuItemTag.Name;
            tmpConfig.Text = menuItemTag.Text;
            if (menuItemTag.Parameter != null)
            {
                tmpConfig.Parameter = menuItemTag.Parameter;
            }
            tmpConfig.Command = new UICommandAdapter(menuItemTag.Command, menuItemTag.CommandAssembly);
            
            return tmpConfig;
        }
        /// <summary>
        /// Linear search by text using ordinal, case-sensitive string equality; it returns the
        /// first matching index, or -1 if none matches.
        /// </summary>
        private int GetItem(string name,RecentItemOpenType itemType)
        {
            List<MenuItemTag> tmpList=null;
            switch (itemType)
            {
                case RecentItemOpenType.File:
                    tmpList = this.m_filesList;
                    break;

                case RecentItemOpenType.Project:
                    tmpList = this.m_solutionsList;
                    break;
            }

            int index = -1;
            for (int i = 0; i < tmpList.Count; i++ )
            {
                if (tmpList[i].Text == name)
                {
                    index = i;
                    break;
                }
            }

            return index;
        }

        private void Update(MenuItemConfig config, MenuItemTag menuItemTag, RecentItemOpenType itemType)
        {
            // Evicting before inserting keeps the count at most m_count. A full list of 10 drops
            // index 9, raising Remove, and the new entry then goes to index 0, leaving 10.
            bool isFull = this.IsFull(itemType);
            if (isFull)
            {
                this.Remove(m_count - 1, itemType);
            }

            this.AddToHead(config, menuItemTag, itemType);
            // Subscribers hear Add only after the entry is in both lists.
            if (null != m)
            {
                m(new RecentItemOpenEventArgs(config,itemType,RecentItemStatus.Add));
            }
        }

        private bool IsFull(RecentItemOpenType itemType)
        {
            switch (itemType)
            {
                case RecentItemOpenType.File:
                    // Full means exactly m_count entries; because Update evicts before each
                    // insert, the count does not grow past that.
                    if (m_filesList.Count == m_count)
                    {return true;}
                    break;
                case RecentItemOpenType.Project:
                    if (m_solutionsList.Count == m_count)
                    {return true;}
                    break;
            }

            return false;
        }

        private void Remove(int index,RecentItemOpenType itemType)
        {
            // The display entry is taken before removal, so the Remove event can still report it.
            MenuItemConfig config = null;
            switch (itemType)
            {
                case RecentItemOpenType.File:
                    config = this.m_recentFiles.Items[index];
                    this.m_filesList.RemoveAt(index);
                    this.m_recentFiles.Items.RemoveAt(index);
                    break;

                case RecentItemOpenType.Project:
                    config = this.m_recentSolutions.Items[index];
                    this.m_solutionsList.RemoveAt(index);
                    this.m_recentSolutions.Items.RemoveAt(index);
                    break;
            }
            
            if (null != m)
            {
                m(new RecentItemOpenEventArgs(config,itemType,RecentItemStatus.Remove));
            }
        }

        private void AddToHead(MenuItemConfig config,MenuItemTag menuItemTag ,RecentItemOpenType itemType)
        {
            // The head holds the most recent entry; inserting at 0 in both lists keeps their
            // indexes aligned.
            switch (itemType)
            {
                case RecentItemOpenType.File:
                    this.m_filesList.Insert(0, menuItemTag);
                    this.m_recentFiles.Items.Insert(0, config);
                    break;

                case RecentItemOpenType.Project:
                    this.m_solutionsList.Insert(0, menuItemTag);
                    this.m_recentSolutions.Items.Insert(0, config);
                    break;
            }
        }
        #endregion

    }
    #endregion
}
