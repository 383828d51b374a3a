using GALTEREL.Data.Base;

namespace GALTEREL.Data.BO
{
    /// <summary>
    /// 【添加用户组UserGroup】
    ///     实例化数据UserGroup用于分组用户
    /// 【标注】
    ///     在 B1.Data.BO
    ///      UserGroup.cs 
    /// </summary>
    public class UserGroup : BaseEntity
    {
    }
}
