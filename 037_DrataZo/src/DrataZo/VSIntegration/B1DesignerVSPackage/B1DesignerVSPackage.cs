using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using DrataZo.VSIntegration.B1DesignerVSPackage.Utilities;

namespace DrataZo.VSIntegration.B1DesignerVSPackage
{
    /// <summary>
    /// The package the IDE loads when it starts: it hands its services to the form utilities and
    /// adds the system forms that the ERP client asks for over the pipe to the current project.
    /// </summary>
    [PackageRegistration(UseManagedResourcesOnly = true)]
    [ProvideAutoLoad(UIContextGuids80.NoSolution)]
    [Guid("6F0E3C52-93A1-4B7D-9C4E-2D8A51B7E0F3")]
    public sealed class B1DesignerVSPackage : Package
    {
        protected override void Initialize()
        {
            base.Initialize();
            B1FormConvUtil.ServiceProvider = this;
            DrataZo.Designer.B1SysForm.B1SysForm.BeginPipeListeningB1(OnB1PipeMessage);
        }

        /// <summary>
        /// Messages come on the pipe's thread; the project is changed on the IDE's UI thread.
        /// </summary>
        private void OnB1PipeMessage(string strMsg)
        {
            ThreadHelper.Generic.Invoke(() => ProjectItemGenerator.OpenSysForm(strMsg));
        }
    }
}
