/*
 * Menu command that opens CompanyLoginForm through ShowCompanyLoginForm, passing a zero window
 * handle. Its CanInvoke returns true for any state.
 */
using GALTEREL.Data.DI;
using DrataZo.Designer.UI;
using System;

namespace DrataZo.Designer.Workflow.Commands
{
    public class ConnectCompanyCommand : MenuItemCommand
    {
        public override void Invoke(object parameter)
        {
            CompanyLoginForm companyLoginForm = new CompanyLoginForm();
            companyLoginForm.ShowCompanyLoginForm(new IntPtr(0));
        }

        public override bool CanInvoke(object stateUpdateParam)
        {
            return true;
        }
    }
}
