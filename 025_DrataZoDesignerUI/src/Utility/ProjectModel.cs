/*
 * Enums for option keywords, project types and project item types. Each starts with an INVALID
 * member valued zero and ends with an UNSUPPORTED member.
 */
namespace DrataZo.Designer.UI.Utility
{
    public enum OPTION_KeyWord
    {
        OPTION_INVALID = 0,
        OPTION_SOLUTION,
        OPTION_PRJTYPE,
        OPTION_PRJITEMTYPE,
        OPTION_UNSUPPORTED
    } // enum OPTION_KeyWord

    public enum ProjectType
    {
        PROJTYPE_INVALID = 0,
        PROJTYPE_FD,
        PROJTYPE_WF,
        PROJTYPE_UNSUPPORTED
    } // enum ProjectType

    public enum ProjectItemType
    {
        PROJITEMTYPE_INVALID = 0,
        PROJITEMTYPE_SYS,
        PROJITEMTYPE_UDO,
        PROJITEMTYPE_USR,
        PROJITEMTYPE_UNSUPPORTED
    } // enum ProjectItemType
}
