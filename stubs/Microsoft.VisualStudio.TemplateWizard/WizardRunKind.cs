// Stand-in for the IDE's template wizard interface: what the IDE is making when it runs a wizard.
namespace Microsoft.VisualStudio.TemplateWizard
{
    public enum WizardRunKind
    {
        AsNewProject,
        AsNewItem
    }
}
