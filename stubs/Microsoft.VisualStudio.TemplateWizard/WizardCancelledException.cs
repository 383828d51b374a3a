// Stand-in for the IDE's template wizard interface: thrown by a wizard to abandon the template; the
// IDE then adds nothing.
using System;

namespace Microsoft.VisualStudio.TemplateWizard
{
    public class WizardCancelledException : Exception
    {
    }
}
