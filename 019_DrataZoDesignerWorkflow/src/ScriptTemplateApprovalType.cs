/*
 * Approval template values Y and N, with Y = 0 as the default.
 */
namespace DrataZo.Designer.Workflow
{
    public enum ScriptTemplateApprovalType
    {
        Y = 0,
        N
    }
}
