/*
 * Carries one user's code, name and super-user flag as a plain data holder, with the string ID
 * inherited from BaseEntity; each property only reads or writes its own backing field, with no
 * checks or conversion.
 */
using GALTEREL.Data.Base;

namespace GALTEREL.Data.BO
{


    /// <summary>
    /// 【添加user用户】
    ///     实例化数据User
    ///     因为SAP B1中有个用户模块，用User来实体化用户。
    /// 【标注】
    ///    在   B1.Data.BO
    ///      User.cs 
    /// </summary>
    public class User: BaseEntity  //创建一个实体对象User继承一个属性ID
    {
        /// <summary>
        /// Stays null until UserCode is set; the setter stores null or empty values as given.
        /// </summary>
        private string m_UserCode;
        private string m_UserName;
        /// <summary>
        /// Defaults to false, so a User whose IsSuperUser is never set counts as an ordinary user.
        /// </summary>
        private bool mySuperUser;

        /// <summary>
        /// 【获取用户编码(getUserCode)】
        /// 【设置用户编码(setUserCode)】
        /// </summary>
        /// <value>用户编码</value>
        public string UserCode
        {
            get
            {
                return this.m_UserCode;
            }
            set
            {
                this.m_UserCode = value;
            }
        }

        /// <summary>
        /// 【获取用户名】
        /// </summary>
        /// <value>用户名</value>
        public string UserName
        {
            get
            {
                return this.m_UserName;
            }
            set
            {
                this.m_UserName = value;
            }
        }
        /// <summary>
        /// 【判断是否是超级用户】
        ///    这个属性是判断当前用户是否是超级用户
        /// </summary>
        /// <value>判断是一个布尔值，true或者false</value>
        public bool IsSuperUser
        {
            get
            {
                return this.mySuperUser;
            }
            set
            {
                this.mySuperUser = value;
            }
        }
    }
}
