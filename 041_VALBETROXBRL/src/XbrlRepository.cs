namespace VALBETRO.XBRL
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using VALBETRO.Addon;

    public class XbrlRepository:IXbrlBase
    {
        
        /// <summary>
        /// Maps each key to its loaded object. m_keyToUris holds the same keys mapped to the
        /// fragment-free URI, and SetUri, Reset and Clone keep the two maps in step.
        /// </summary>
        private Dictionary<string, IXbrlResource> m_repository = new Dictionary<string, IXbrlResource>();
        private Dictionary<string, Uri> m_keyToUris = new Dictionary<string, Uri>();
        private XbrlTaxonomyManager m_mgr;

        /// <summary>
        /// Maps URIs to local files. LoadFromPackage replaces it, and Clone copies it through
        /// UriLocalCache.Clone.
        /// </summary>
        private UriLocalCache m_uriCache = new UriLocalCache();
        internal XbrlRepository(XbrlTaxonomyManager p_mgr)
        {
            if (p_mgr == null)
            {
                throw XbrlException.MustProvideTaxonomyManager();
            }
            this.m_mgr = p_mgr;
        }

        #region Properties
        /// <summary>
        /// 得到缓存中的所有Schema对象
        /// </summary>
        public List<XbrlSchema> Schemas
        {
            // Compares exact runtime types, so a subclass of XbrlSchema would not be listed.
            get { return m_repository.Values.Where(x => x.GetType() == typeof(XbrlSchema)).Select(x => (XbrlSchema)x).ToList(); }
        }
        /// <summary>
        /// 得到repository中所有的对象
        /// </summary>
        public List<IXbrlResource> XbrlObjects
        {
            // Returns a new list, so callers may change the list without touching the repository.
            get { return m_repository.Values.ToList(); }
        }
        /// <summary>
        /// 得到管理对象
        /// </summary>
        public XbrlTaxonomyManager Manager
        {
            get { return this.m_mgr; }
        }

        #endregion

        #region Function
        /// <summary>
        /// 计算Uri的key
        /// </summary>
        /// <param name="p_uri"></param>
        /// <returns></returns>
        private string calculateKey(Uri p_uri)
        {
            // For example, a URI ending /Tax/A.xsd#el gives a key ending /tax/a.xsd, so neither a
            // fragment nor case differences in the path produce separate entries.
            var str = UriHelper.GetUriWithoutFragements(p_uri);
            var key = str.AbsoluteUri.ToLower();
            return key;
        }

        /// <summary>
        /// 设置对应的键值对
        /// </summary>
        /// <param name="p_uri"></param>
        /// <param name="p_obj"></param>
        public void SetUri(Uri p_uri, IXbrlResource p_obj)
        {
            if (p_obj == null)
            {
                throw XbrlException.CannotSetUriObjectWithNull(p_uri);
            }
            string key = calculateKey(p_uri);
            // The first object stored under a key wins. A later call for the same document, even
            // with a different object, returns here without changing ResourceUri or resolving
            // links again.
            if (m_repository.ContainsKey(key) == true)
            {
                return;
            }

            m_repository.Add(key, p_obj);
            // The URI stored here has no fragment, while ResourceUri below keeps p_uri exactly as
            // passed.
            m_keyToUris.Add(key, UriHelper.GetUriWithoutFragements(p_uri));
            // ResourceUri is assigned before the object's ResolveLinks is called, so the object
            // knows its own address while resolving what it refers to.
            p_obj.ResourceUri = p_uri;

            //通知，类对象其他对象都在更新对象之间的关系
            if (p_obj != null && p_obj is IXbrlBase)
            {
                ((IXbrlBase)p_obj).ResolveLinks();
            }
        }

        /// <summary>
        /// 查看是否包含某个对象
        /// </summary>
        /// <param name="p_uri"></param>
        /// <returns></returns>
        public bool ContainsUri(Uri p_uri)
        {
            var key = calculateKey(p_uri);
            return m_repository.ContainsKey(key);
        }

        /// <summary>
        /// 取某个对象
        /// </summary>
        /// <param name="p_uri"></param>
        /// <returns></returns>
        public IXbrlResource GetObjectByUri(Uri p_uri)
        {
            var key = calculateKey(p_uri);
            if (m_repository.ContainsKey(key) == true)
            {
                return m_repository[key];
            }
            return null;
        }

        /// <summary>
        /// 根据Uri取到某一个Context或fragment
        /// </summary>
        /// <param name="p_uri"></param>
        /// <returns></returns>
        public object GetObjectFragmentByUri(Uri p_uri)
        {
            var tmp = GetObjectByUri(p_uri);
            // Returns null when the document is not loaded, and the whole object when the URI has
            // no fragment. Only schemas, linkbases and instances can resolve a fragment; any other
            // type throws below.
            if (tmp == null) return tmp;
            if (string.IsNullOrEmpty(UriHelper.GetFragment(p_uri)))
            {
                return tmp;
            }

            if (tmp is XbrlSchema)
            {
                return (tmp as XbrlSchema).GetFragment(UriHelper.GetFragment(p_uri));
            }
            else if (tmp is LinkbaseType)
            {
                return (tmp as LinkbaseType).GetFragment(UriHelper.GetFragment(p_uri));
            }
            else if (tmp is XbrlInstanceType)
            {
                return (tmp as XbrlInstanceType).GetFragment(UriHelper.GetFragment(p_uri));
            }
            //其它没有fragment的对象，直接report错误
            throw new NotImplementedException("Unsupported type in repository");
        }

        #endregion

        #region Zip function

        /// <summary>
        /// 用schema中含有的import元素存储当前的所有schema
        /// </summary>
        /// <param name="p_strPackageFileName"></param>
        public void SaveToPackage(string p_strPackageFileName)
        {
            //删除存放目录,并且重新创建
            if (File.Exists(p_strPackageFileName))
            {
                // An existing package file is deleted; otherwise its folder is created so the zip
                // can be written there.
                FileSystemHelper.DeleteFile(p_strPackageFileName);
            }
            else
            {
                FileSystemHelper.CreateDirectoryForFile(p_strPackageFileName);
            }

            //首先临时创建临时文件夹
            string packageRoot = XbrlStorage.CreatePackageRoot("ZS");
            //确保为常对路径
            packageRoot = new DirectoryInfo(packageRoot).FullName;
            // Everything is assembled in this temporary folder first and zipped at the end.
            FileSystemHelper.CleanAndCreatePath(packageRoot, true);

            //挨个复制其中的文件
            Dictionary<string, List<FileInfo>> vRootToFiles = new Dictionary<string, List<FileInfo>>();//根路径到文件列表
            //保存Uri到Zip对应节点名的键值对
            Dictionary<string, string> vUriToFileName = new Dictionary<string, string>();
            Dictionary<string, string> newFileLocations = new Dictionary<string, string>();
            Dictionary<string, string> newFileLocations_TempName = new Dictionary<string, string>();
            //不再xbrl.org内的uri的路径
            Dictionary<string, string> vUriOutSideDefaultRootToFiles = new Dictionary<string, string>();
            //关键预置安装路径
            string vPreSetRoot = m_mgr.PackageRoot;
            //遍历所有的Uri
            foreach (var key in m_keyToUris.Keys)
            {
                var uri = m_keyToUris[key];
                // Every key starts with a null target and a GUID temp name. Each key then goes
                // through one of the copy loops below, which fills its target, so no Item in
                // info.xml lacks one.
                newFileLocations.Add(key, null);
                newFileLocations_TempName.Add(key, Guid.NewGuid().ToString());

                var path = UriHelper.UriToPath(this, uri);
                var fInfo = new FileInfo(path);
                // Non-file URIs whose local copy lies under the manager's PackageRoot are kept out
                // of the drive groups; they are placed later with their path below that root.
                if ((uri.IsFile == false) && (FileSystemHelper.IsFileInDirectory(path, vPreSetRoot)))
                {
                    //xbrl.org内的文件别的处理
                    vUriOutSideDefaultRootToFiles.Add(key, path);
                    continue;
                }
                //不存在就创建
                var packageRootDir = fInfo.Directory.Root;
                // Files are grouped by drive root, such as C:\ and D:\, so each group gets its own
                // numbered folder.
                if (vRootToFiles.ContainsKey(packageRootDir.FullName) == false)
                {
                    vRootToFiles.Add(packageRootDir.FullName, new List<FileInfo>());
                }
                vRootToFiles[packageRootDir.FullName].Add(fInfo);
                // Maps a full file path back to its repository key, which the copy loop uses to
                // find the temp name and record the target.
                vUriToFileName.Add(fInfo.FullName, key);
            }
            //挨个复制到temp文件夹中
            long i = 0;
            foreach (var k in vRootToFiles.Keys)
            {
                var infolist = vRootToFiles[k];
                //找到所有路径的根路径
                var commonRoot = FileSystemHelper.FindCommonRoot(infolist);
                // Taking the parent of the common root keeps the last shared folder name in the
                // relative path; e.g. files under C:\a\b give paths starting "b\". Files in
                // different top-level folders give "C:" (no separator), so the group's root k stands in.
                var commonDir = new DirectoryInfo(commonRoot.Length < k.Length ? k : commonRoot);
                // TrimEnd removes the separator that a drive root keeps (C:\ becomes C:), so
                // Substring(commonRoot.Length + 1) below always skips exactly one separator.
                commonRoot = (commonDir.Parent ?? commonDir).FullName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                //create the package
                var rootForZip = FileSystemHelper.ConcatToPath(packageRoot, i.ToString());
                // Groups are numbered from 0 in dictionary order. The folder is created empty,
                // because files are copied under temp names rather than into it.
                FileSystemHelper.CleanAndCreatePath(rootForZip);
                foreach (var info in vRootToFiles[k])
                {
                    //计算对应的相对路径
                    var middlePath = info.FullName.Substring(commonRoot.Length + 1);
                    //复制文件
                    var newFullPath = FileSystemHelper.ConcatToPath(rootForZip, middlePath);
                    // The file goes to packageRoot under its GUID name. newFullPath is only
                    // recorded as the target name, and LoadFromPackage later moves the GUID file
                    // there.
                    FileSystemHelper.CopyFile(info.FullName, FileSystemHelper.ConcatToPath(packageRoot, newFileLocations_TempName[vUriToFileName[info.FullName]]));
                    newFileLocations[vUriToFileName[info.FullName]] = newFullPath;
                }
                i++;
            }
            //不再xbrl.org中的文件放在单独的文件夹中
            foreach (var k in vUriOutSideDefaultRootToFiles.Keys)
            {
                //create the package
                var rootForZip = FileSystemHelper.ConcatToPath(FileSystemHelper.ConcatToPath(packageRoot, i.ToString()), vUriOutSideDefaultRootToFiles[k].Substring(vPreSetRoot.Length));
                // Here i equals the number of drive groups, so these files share one further
                // numbered folder (for example 2 after groups 0 and 1), keeping their path below
                // PackageRoot.
                FileSystemHelper.CopyFile(vUriOutSideDefaultRootToFiles[k], FileSystemHelper.ConcatToPath(packageRoot, newFileLocations_TempName[k]));
                newFileLocations[k] = rootForZip;
            }
            #region 保存xml文件

            {
                //保存索引文件
                XDocument vDoc = new XDocument();
                //根节点
                var vRootNode = new XElement("Information"
                    , new XAttribute("LastUpdate", DateTimeOffset.Now.ToLocalTime().ToString())
                    , new XAttribute("Count", m_repository.Count)
                    , from x in m_keyToUris.Keys
                      let uri = m_keyToUris[x]
                      let path = UriHelper.UriToPath(this, uri)
                      select new XElement("Item"
                          , new XElement("DataType", m_repository[x].GetType().Name)
                          , new XElement("Key", x)
                          , new XElement("Uri", uri.AbsoluteUri)
                          , new XElement("OriginalFile", path)
                          , new XElement("TargetFileName", newFileLocations[x].Substring(packageRoot.Length + 1))
                          , new XElement("TempFileNameInZip", newFileLocations_TempName[x])
                          , new XElement("ReferencedBy", (m_repository[x].FirstReferencedBy == null ? null : m_repository[x].FirstReferencedBy.AbsoluteUri))
                          , new XElement("DirectReferences", from y in m_repository[x].DirectReferences select new XElement("URI", y.AbsoluteUri))
                       )
                    );
                // Each Item holds the type name, key, URI, source path, the target path relative
                // to packageRoot, the GUID name and the references. A null FirstReferencedBy gives
                // an empty ReferencedBy, which LoadFromPackage reads as a top-level document.
                vDoc.Add(vRootNode);
                vDoc.Save(FileSystemHelper.ConcatToPath(packageRoot, "info.xml"));
                #endregion
                #region 压缩目录
                {
                    //列出所有目录
                    var vFilesInDotNet = new DirectoryInfo(packageRoot).EnumerateFiles("*", SearchOption.AllDirectories).Select(x => x.FullName).Select(x => x.Substring(packageRoot.Length + 1)).ToList();
                    // Only info.xml and the GUID-named files exist as files under packageRoot, so
                    // those make up the zip; the numbered folders hold no files. A non-zero result
                    // from Compress is reported as a failed zip.
                    int rst = Zipper.DotNetZip.Compress(packageRoot, vFilesInDotNet.ToArray(), p_strPackageFileName);
                    if (rst != 0)
                    {
                        throw XbrlException.FailedToZip(p_strPackageFileName);
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// 从Zip中加载文件
        /// </summary>
        /// <param name="p_strPackagePath"></param>
        public void LoadFromPackage(string p_strPackagePath)
        {
            //先清空
            this.Reset(true);
            //创建临时目录
            var extractTempRoot = XbrlStorage.CreatePackageRoot("ZL");
            // Errors while cleaning the temp folder are ignored, and extraction runs regardless.
            try
            {
                FileSystemHelper.CleanAndCreatePath(extractTempRoot);
            }
            catch
            {
            }
            extractTempRoot = new DirectoryInfo(extractTempRoot).FullName;
            //解压
            int rst = -1;
            // An exception from Extract is swallowed and leaves rst at -1, so it ends in the same
            // XbrlException as any non-zero code.
            try
            {
                rst = Zipper.DotNetZip.Extract(p_strPackagePath, extractTempRoot);
            }
            catch
            {
            }
            if (rst != 0)
            {
                throw new XbrlException(string.Format("Failed to extract '{0}', error code ={1}",p_strPackagePath,rst));
            }

            var files = FileSystemHelper.ListFilesRecursively(extractTempRoot);

            //读入索引文件
            if (File.Exists(FileSystemHelper.ConcatToPath(extractTempRoot, "info.xml")) == false)
            {
                throw XbrlException.InvalidXbrlPackageFormat(p_strPackagePath);
            }

            XDocument vDoc = XDocument.Load(FileSystemHelper.ConcatToPath(extractTempRoot, "info.xml"));
            var infList = (from x in vDoc.Element("Information").Elements("Item") select new PackageInfoItem<string, string, Uri,string,string,string,List<string>>(x.Element("DataType").Value, x.Element("Key").Value.Replace("file:///", "cache:///"), UriHelper.newUri(x.Element("Uri").Value.Replace("file:///", "cache:///")), x.Element("TargetFileName").Value,x.Element("TempFileNameInZip").Value,x.Element("ReferencedBy").Value
                , (from y in x.Element("DirectReferences").Elements("URI") select y.Value).ToList())).ToList();
            //恢复原始的文件名
            foreach (var f in infList)
            {
                var vSourceFile = FileSystemHelper.ConcatToPath(extractTempRoot, f.TempFileName);
                var vTargetFile = FileSystemHelper.ConcatToPath(extractTempRoot, f.FileName);
                // Both names come from info.xml, so each must resolve inside the extract folder; a
                // name like ..\..\x falls outside, and the package is rejected.
                if (IsPathInsideRoot(extractTempRoot, vSourceFile) == false || IsPathInsideRoot(extractTempRoot, vTargetFile) == false)
                {
                    throw XbrlException.InvalidXbrlPackageFormat(p_strPackagePath);
                }
                // Renames each GUID file back to the target path that SaveToPackage recorded,
                // rebuilding the numbered folder layout.
                FileSystemHelper.MoveFile(vSourceFile, vTargetFile);
            }

            //将uri对应为文件名
            UriLocalCache vNewUriCache = new UriLocalCache();
            foreach (var inf in infList)
            {
                string fileName =FileSystemHelper.ConcatToPath(extractTempRoot, inf.FileName);
                // After the moves, each target is checked again to exist inside the root, so a
                // file missing from the zip fails here rather than at parse time.
                if (IsPathInsideRoot(extractTempRoot, fileName) == false || File.Exists(fileName) == false)
                {
                    throw XbrlException.InvalidXbrlPackageFormat(p_strPackagePath);
                }
                //重复Key的数据不添加
                if (vNewUriCache.Contains(inf.Uri.AbsoluteUri) == false)
                {
                    if (File.Exists(fileName) == false)
                    {
                        throw XbrlException.CannotAddNotExistedFileToCache(inf.Uri.AbsoluteUri, fileName);
                    }
                    // When two items share a URI, the first item's file is the one cached.
                    vNewUriCache.AddToCache(inf.Uri.AbsoluteUri, fileName);
                }
            }
            //添加到缓存中去
            this.m_uriCache = vNewUriCache;

            //添加
            foreach (var inf in infList)
            {
                // Only items with an empty ReferencedBy are parsed and registered here; the rest
                // stay in the cache and are not added to the repository by this loop.
                if (string.IsNullOrWhiteSpace(inf.ReferencedBy))
                {
                    //也就是顶层的文件，需要解析
                    var obj = m_mgr.Parser.Parse<IXbrlResource>(inf.Uri);
                    this.SetUri(inf.Uri, obj);
                }
            }

        }
        /// <summary>
        /// 判断路径是否位于根目录之内
        /// </summary>
        private static bool IsPathInsideRoot(string p_root, string p_path)
        {
            // The appended separator stops a sibling such as C:\tmp\ZL10\a from passing for root
            // C:\tmp\ZL1. GetFullPath first collapses any .. segments, and the match ignores case.
            var root = Path.GetFullPath(p_root).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var full = Path.GetFullPath(p_path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        public void PreloadUrisToCache()
        {
            m_uriCache.Clear();
            //查看压缩文件是否已经创建了
            var myExe = new FileInfo(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
            string p_tmpPath = myExe.Directory.FullName;
            //从资源中读取
            string vZipFile = FileSystemHelper.ConcatToPath(p_tmpPath, @"res\www.xbrl.org.zip");
            if (new FileInfo(vZipFile).Exists == false)
            {
                var resData = Properties.Resources.www_xbrl_org;
                vZipFile = FileSystemHelper.ConcatToPath(Environment.GetEnvironmentVariable("TEMP"), System.Guid.NewGuid().ToString()+".zip");
                File.WriteAllBytes(vZipFile, resData);
                Addon.Logger.GetLogger().Info("Write www.xbrl.org.zip to temp file '{0}'",vZipFile);
            }
            //添加www.xbrl.org的缓存
            m_uriCache.AddZipPackageToCache("http://www.xbrl.org/", vZipFile, "www.xbrl.org");
        }

        #endregion

        #region Implemetation of IXbrlBase

        /// <summary>
        /// 解决Repository相关联的东西
        /// </summary>
        void IXbrlBase.ResolveLinks()
        {
            //现在还不需要，以后对Uri的各种分类的时候需要
        }
        #endregion

        #region 对象重置，库剪裁
        /// <summary>
        /// Both maps are always emptied; the URI cache is cleared and refilled only when
        /// bReloadPresetUris is true.
        /// </summary>
        public void Reset(bool bReloadPresetUris)
        {
            m_keyToUris.Clear();
            m_repository.Clear();
            if (bReloadPresetUris == true)
            {
                this.PreloadUrisToCache();
            }
        }
        #endregion
        public UriLocalCache GetUriCache()
        {
            return this.m_uriCache;
        }
        #region 克隆
        public XbrlRepository Clone(XbrlTaxonomyManager mgr)
        {
            // The new dictionaries hold the same resource references as this repository, so a
            // change to a resource shows in both; the URI cache is copied through its own Clone.
            XbrlRepository rst = new XbrlRepository(mgr);
            //内部对象的关系完全内部处理
            foreach (var key in this.m_repository.Keys)
            {
                rst.m_repository.Add(key, this.m_repository[key]);
            }

            foreach (var key in this.m_keyToUris.Keys)
            {
                rst.m_keyToUris.Add(key, this.m_keyToUris[key]);
            }
            rst.m_uriCache = this.m_uriCache.Clone();

            return rst;
        }
        #endregion
    }
}
