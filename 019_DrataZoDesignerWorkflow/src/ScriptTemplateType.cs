/*
 * Script template kinds; Approval is currently the only member.
 */
namespace DrataZo.Designer.Workflow
{
    public enum ScriptTemplateType
    {
        Approval,
    }
}
