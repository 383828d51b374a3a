/*
 * Exercises the AddInModuleManager singleton with two modules whose shells count layouts,
 * activations and deactivations and can refuse to close. Because the manager is process-wide,
 * registrations made here stay until UnLoadModules empties it at the end.
 */
using System;
using System.Linq;
using DrataZo.Interface;
using Xunit;

namespace DrataZo.Interface.Tests
{
    public class AddInModuleManagerTests
    {
        class Shell : IAddInUIShell
        {
            public int Layouts, Activations, Deactivations;
            public bool AgreesToClose = true;

            public void InitUILayout(IUIShell mainUI) { Layouts++; }
            public IUIShellRegion GetUIRegion(UIRegionEnum uiRegionType) { return null; }
            public void Activate() { Activations++; }
            public void Deactivate() { Deactivations++; }
            public void SetInputArgs(string[] args) { }
            public bool CloseUI() { return AgreesToClose; }
        }

        class Module : AddInModule
        {
            public Module(Shell shell) { m_addInUIShell = shell; }
        }

        [Fact]
        public void Manager_RegistersSwitchesAndUnloadsModules()
        {
            AddInModuleManager manager = AddInModuleManager.Instance;
            Shell workflowShell = new Shell(), formShell = new Shell();
            Module workflow = new Module(workflowShell), forms = new Module(formShell);
            manager.RegisterModule("workflow", workflow);
            manager.RegisterModule("forms", forms);
            Assert.Throws<ArgumentException>(() => manager.RegisterModule("forms", new Module(new Shell())));
            // GetModule by index follows registration order.
            Assert.Same(forms, manager.GetModule(1));

            manager.ActivateModule("workflow");
            manager.ActivateModule("forms");
            manager.ActivateModule("workflow");
            // An unknown identity changes nothing, so the workflow module stays active.
            manager.ActivateModule("unknown");

            Assert.Same(workflow, manager.ActiveModule);
            // Layout happens once, on a module's first activation; switching back to workflow
            // activates it again and deactivates forms.
            Assert.Equal(1, workflowShell.Layouts);
            Assert.Equal(2, workflowShell.Activations);
            Assert.Equal(1, workflowShell.Deactivations);
            Assert.Equal(1, formShell.Deactivations);

            // One shell refusing to close keeps every module registered.
            formShell.AgreesToClose = false;
            // UnLoadModules consults the shells' CloseUI; with forms refusing, nothing is removed
            // and the order is kept.
            manager.UnLoadModules();
            Assert.Equal(new IAddInModule[] { workflow, forms }, manager.ToArray());

            formShell.AgreesToClose = true;
            manager.UnLoadModules();
            // Once both shells agree, the manager is emptied and no module stays active.
            Assert.Empty(manager);
            Assert.Null(manager.ActiveModule);
            Assert.Null(manager.GetModule("workflow"));
        }
    }
}
