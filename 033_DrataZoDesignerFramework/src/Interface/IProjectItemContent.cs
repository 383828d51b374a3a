/*
 * Declares the lifecycle of one project item: create, load (optionally lazy), save, save-as,
 * import, export, activate, delete, rename, and two close paths that each take a CloseState.
 * Implementers also expose dirty, closed and new flags, identity fields, an untyped Data payload
 * with its file path, and a settable link to the owning IProjectContent.
 */
using DrataZo.Designer.Core.Config;

namespace DrataZo.Designer.Framework.Interface
{
    public interface IProjectItemContent
    {
        void OnCreate();

        /// <summary>
        /// 加载完成状态一定设置为修改为“是”
        /// </summary>
        void OnLoad(string name,bool isLazyLoad);
        void OnSave();
        void OnSaveAs(string filePath);
        /// <summary>
        /// Takes the same name and lazy-load flag as OnLoad, plus the path of the file to read.
        /// </summary>
        void OnImport(string filePath, string name, bool isLazyLoad);
        void OnExport(string exportFilePath);
        void OnActivate();
        void OnDelete();
        bool OnRename(string newName);
        

        /// <summary>
        /// 关闭：用户主动关闭ProItem
        /// </summary>
        /// <param name="closeState"></param>
        void OnExclude(CloseState closeState);
        /// <summary>
        /// 关闭：关闭Proj时触发
        /// </summary>
        /// <param name="closeState"></param>
        void OnClose(CloseState closeState);

        /// <summary>
        /// 是否脏
        /// </summary>
        bool IsDirty { get; }

        /// <summary>
        /// 是否关闭
        /// </summary>
        bool IsClosed { get; }

        /// <summary>
        /// 是否为新增
        /// </summary>
        bool IsNew { get; }

        #region 切换版本时需要实现的接口，后续版本迁移时可取消
        IProjectItemContent Clone();
        #endregion

        IProjectContent OwnerProjectContent { get; set; }

        string ID { get; }
        string Name { get; }
        string Description { get; }


        object Data { get; set; }
        string FilePath { get; set; }


        object GetTempData();

        ProjectItemTemplateTag ItemTemplate { get; }
    }
}
