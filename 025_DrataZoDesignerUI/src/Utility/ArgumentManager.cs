/*
 * Parses command-line style arguments into one shared ArgumentManager holding a solution name, a
 * project type and a project item type. Parse walks the array, taking an optional leading bare
 * solution name and then dash-prefixed option names whose value is the following argument. Helper
 * methods map option names and values to enum members case-insensitively. The values start as
 * empty or INVALID and, outside the constructor, change only through Parse, since the setters are
 * private.
 */
using System;
using DrataZo.Common;

namespace DrataZo.Designer.UI.Utility
{
    public class ArgumentManager
    {
        /// <summary>
        /// 实例化
        /// </summary>
        private static ArgumentManager m_instance;        

        /// <summary>
        /// 属性：SLN的名称
        /// </summary>
        private string m_slnName;   
     
        /// <summary>
        /// 属性：项目类别
        /// </summary>
        private ProjectType m_projType;

        /// <summary>
        /// 属性：项目条目类别
        /// </summary>
        private ProjectItemType m_projItemType;

        /// <summary>
        /// 构造函数
        /// </summary>
        private ArgumentManager()
        {
            this.SolutionName = string.Empty;
            this.ProjItemType = ProjectItemType.PROJITEMTYPE_INVALID;
            this.ProjType = ProjectType.PROJTYPE_INVALID;
        }
        
        /// <summary>
        /// 静态属性：获取实例
        /// </summary>
        public static ArgumentManager Instance
        {
            get
            {
                // Created on first access and reused afterwards, so values set by one Parse call
                // are seen by every later reader of Instance.
                if (m_instance == null)
                {
                    m_instance = new ArgumentManager();
                }
                return m_instance;
            }
        }

       

        /// <summary>
        /// 属性：SLN的名称
        /// </summary>
        public string SolutionName
        {
            get
            { 
                return this.m_slnName;
            }
            private set
            {
                this.m_slnName = value;
            }
        }

        /// <summary>
        /// 属性：项目类别
        /// </summary>
        public ProjectType ProjType
        {
            get
            {
                return this.m_projType;
            }
            private set
            {
                this.m_projType = value;
            }
        }

        /// <summary>
        /// 属性：项目条目类别
        /// </summary>
        public ProjectItemType ProjItemType
        {
            get
            {
                return this.m_projItemType;
            }
            private set
            {
                this.m_projItemType = value;
            }
        }

        /// <summary>
        /// 解析参数
        /// </summary>
        /// <param name="args">参数</param>
        public bool Parse(string[] args)
        {
            // With no arguments all three values keep their constructor defaults.
            if(args.Length == 0)
            {
                return true;
            } 

            int i = 0;
            // A first argument without a dash is the solution name and the loop starts after it;
            // e.g. {"Sales", "-ProjectType", "fd"} sets SolutionName to Sales, then at index 1
            // sets ProjType to PROJTYPE_FD, and i ends at 3 after consuming the value and the
            // loop's own increment.
            if(!args[0].StartsWith("-"))
            {
                i = 1;
                this.SolutionName = args[0]; 
            }

            // The loop advances i itself: each option case uses ++i to consume its value and the
            // final ++i moves past the current argument, so non-dash arguments after the first are
            // passed over.
            for(; i< args.Length; )
            {
                if(args[i].StartsWith("-"))
                {
                    //去掉开头的“-”
                    string strOptName = args[i].Substring(1);
                    OPTION_KeyWord optType = GetOptName(strOptName);
                    switch(optType)
                    {
                        case OPTION_KeyWord.OPTION_SOLUTION:
                            // Each option case reads the next argument as its value; an option at
                            // the end of the array makes args[++i] throw IndexOutOfRangeException.
                            // A later -sln replaces a leading bare solution name.
                            SolutionName = args[++i];
                            break;
                        case OPTION_KeyWord.OPTION_PRJTYPE:
                            ProjType = GetProjTypeValue(args[++i]);
                            break;
                        case OPTION_KeyWord.OPTION_PRJITEMTYPE:
                            ProjItemType = GetProjItemTypeValue(args[++i]);
                            break;
                        // An unknown option is only logged and its value is not consumed; that
                        // value, lacking a dash, is then skipped by the next iteration.
                        case OPTION_KeyWord.OPTION_UNSUPPORTED:
                            Log.Instance.LogInfo("unsupported option name");
                            break;
                        default:
                            ++i;
                            break;
                    }
                }
                ++i;
            }
            // Returns true on every path that completes.
            return true;
        }

        /// <summary>
        /// 获得选项类型
        /// </summary>
        /// <param name="strOptName">选项名称</param>
        private OPTION_KeyWord GetOptName(string strOptName)
        {
            // Names are compared after upper-casing, so -sln, -SLN and -Sln are the same option;
            // any other non-null name maps to OPTION_UNSUPPORTED.
            OPTION_KeyWord optType = OPTION_KeyWord.OPTION_INVALID;
            if(strOptName == null)
            {
                return optType;
            }
            strOptName = strOptName.ToUpper();
            switch (strOptName)
            {
                case "SLN":
                    optType = OPTION_KeyWord.OPTION_SOLUTION;
                    break;
                case "PROJECTTYPE":
                    optType = OPTION_KeyWord.OPTION_PRJTYPE;
                    break;
                case "PROJECTITEMTYPE":
                    optType = OPTION_KeyWord.OPTION_PRJITEMTYPE;
                    break;
                default:
                    {
                        optType = OPTION_KeyWord.OPTION_UNSUPPORTED;
                    }
                    break;
            }
            return optType;
        }

        /// <summary>
        /// 获得项目类型的枚举值
        /// </summary>
        /// <param name="strValue">项目类型字符</param>
        private ProjectType GetProjTypeValue(string strValue)
        {
            ProjectType prjType = ProjectType.PROJTYPE_INVALID;
            // Null or empty text gives PROJTYPE_INVALID while unknown non-empty text gives
            // PROJTYPE_UNSUPPORTED, so callers can tell a missing value from a wrong one.
            if (strValue == null || strValue == string.Empty)
            {
                return prjType;
            }
            strValue = strValue.ToUpper();
            switch (strValue)
            {
                case "FD":
                    prjType = ProjectType.PROJTYPE_FD;
                    break;
                case "WF":
                    prjType = ProjectType.PROJTYPE_WF;
                    break;
                default:
                    {
                        prjType = ProjectType.PROJTYPE_UNSUPPORTED;
                    }
                    break;
            }
            return prjType;
        }

        /// <summary>
        /// 获得项目条目类型的枚举值
        /// </summary>
        /// <param name="strValue">项目条目类型字符</param>
        private ProjectItemType GetProjItemTypeValue(string strValue)
        {
            // Same scheme as GetProjTypeValue: SYS, UDO and USR in any case, INVALID for null or
            // empty, UNSUPPORTED for anything else.
            ProjectItemType prjItemType = ProjectItemType.PROJITEMTYPE_INVALID;
            if(strValue == null || strValue == string.Empty)
            {
                return prjItemType;
            }
            strValue = strValue.ToUpper();
            switch (strValue)
            {
                case "SYS":
                    prjItemType = ProjectItemType.PROJITEMTYPE_SYS;
                    break;
                case "UDO":
                    prjItemType = ProjectItemType.PROJITEMTYPE_UDO;
                    break;
                case "USR":
                    prjItemType = ProjectItemType.PROJITEMTYPE_USR;
                    break;
                default:
                    {
                        prjItemType = ProjectItemType.PROJITEMTYPE_UNSUPPORTED;
                    }
                    break;
            }
            return prjItemType;
        }
    }
}
