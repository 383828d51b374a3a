/*
 * Deletes the installation folder named in parameter 0, with all its contents, and reports 0 on
 * success.
 */
using System;
using System.Collections.Generic;

using System.IO;
using SAP.JalbeVio.Upgrade;

public class UnInstallLWAddonOperation : SynchronousUpdateOperation
{
    private string installationPath;

    public UnInstallLWAddonOperation(List<string> parameters)
    {
        installationPath = parameters[0];
    }

    protected override void Do()
    {
        try
        {
            // A folder that does not exist is left alone and Result is not assigned here; a failed
            // delete, such as one blocked by a locked file, gives 600 with the exception message.
            if (Directory.Exists(installationPath))
            {
                Directory.Delete(installationPath, true);
                Result = 0;
                Description = "B1 Light weight addon uninstalled successfully";
            }
        }
        catch (Exception e)
        {
            Result = 600;
            Description = e.Message;
        }
    }
}
