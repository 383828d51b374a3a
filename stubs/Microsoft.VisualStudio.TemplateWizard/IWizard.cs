// Stand-in for the IDE's template wizard interface: the IDE calls these members of a template's
// wizard while it adds the template's project or items.
using System.Collections.Generic;
using EnvDTE;

namespace Microsoft.VisualStudio.TemplateWizard
{
    public interface IWizard
    {
        /// <summary>Before the template's files are made; replacementsDictionary holds the template's $name$ values.</summary>
        void RunStarted(object automationObject, Dictionary<string, string> replacementsDictionary, WizardRunKind runKind, object[] customParams);

        bool ShouldAddProjectItem(string filePath);

        void ProjectFinishedGenerating(Project project);

        void ProjectItemFinishedGenerating(ProjectItem projectItem);

        void BeforeOpeningFile(ProjectItem projectItem);

        void RunFinished();
    }
}
