using System.Collections.Generic;
using System.Collections;
using DrataZo.Designer.Core.Config;

namespace DrataZo.Designer.Framework.Interface
{
    /// <summary>
    /// Project-level content operations the designer calls for a project and its item files.
    /// </summary>
    public interface IProjectContent
    {
        /// <summary>
        /// 创建
        /// </summary>
        /// <returns>创建成功</returns>
        bool OnCreate(string projectName);
        /// <summary>
        /// 加载
        /// </summary>
        /// <returns>加载成功</returns>
        bool OnLoad(string projectName, bool isLazyLoad);
        /// <summary>
        /// 保存
        /// </summary>
        void OnSave();
        /// <summary>
        /// 另存为
        /// </summary>
        /// <param name="filePath">文件路径</param>
        void OnSaveAs(string filePath);
        /// <summary>
        /// 删除项目中的项文件
        /// </summary>
        void OnDelete();
        /// <summary>
        /// 从项目中拆分出去
        /// </summary>
        /// <param name="closeState">关闭状态</param>
        void OnExclude(CloseState closeState);
        /// <summary>
        /// 项目中重命名文件
        /// </summary>
        /// <param name="projectItemContent">项目项</param>
        /// <param name="newName">新名</param>
        void RenameProjectItem(IProjectItemContent projectItemContent, string newName);
        /// <summary>
        /// 增加模型
        /// </summary>
        /// <param name="projectItemContent">项目项</param>
        void AddProjectItem(IProjectItemContent projectItemContent);
        /// <summary>
        /// 删除模型
        /// </summary>
        /// <param name="projectItemContent">项目项</param>
        void RemoveProjectItem(IProjectItemContent projectItemContent);
        /// <summary>
        /// 保存模型
        /// </summary>
        /// <param name="projectItemContent">项目项</param>
        void SaveProjectItem(IProjectItemContent projectItemContent);
        /// <summary>
        /// 模型另存为
        /// </summary>
        /// <param name="projectItemContent">项目项</param>
        /// <param name="filePath">另存路径</param>
        void SaveAsProjectItem(IProjectItemContent projectItemContent, string filePath);
        /// <summary>
        /// 导出模型
        /// </summary>
        /// <param name="projectItemContent">项目项</param>
        /// <param name="filePath">导出路径</param>
        void ExportProjectItem(IProjectItemContent projectItemContent, string filePath);
        /// <summary>
        /// 模型粘帖
        /// </summary>
        /// <param name="projectItemContent">项目项</param>
        void PasteProjectItem(IProjectItemContent projectItemContent);
        /// <summary>
        /// 数量
        /// </summary>
        int ItemCount { get; }
        /// <summary>
        /// 项目名称
        /// </summary>
        string ProjectName { get; }

        /// <summary>
        /// 获取项目中文件内容的枚举器
        /// </summary>
        /// <returns>枚举器</returns>
        IEnumerator GetEnumerator();

        /// <summary>
        /// 当前项目模板定义
        /// </summary>
        ProjectTemplateTag ProjTemplate
        {
            get;
        }
    }
}
