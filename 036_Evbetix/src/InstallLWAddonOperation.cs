/*
 * Unpacks the zip archive named in parameter 1 into the folder in parameter 0, silently
 * overwriting files that already exist.
 */
using System;
using System.Collections.Generic;

using Ionic.Zip;
using SAP.JalbeVio.Upgrade;

public class InstallLWAddonOperation : SynchronousUpdateOperation
{
    private string installationPath;
    private string zipFilePath;

    public InstallLWAddonOperation(List<string> parameters)
    {
        installationPath = parameters[0];
        zipFilePath = parameters[1];
    }

    protected override void Do()
    {
        try
        {
            ZipFile zFile = new ZipFile(zipFilePath);
            zFile.ExtractAll(installationPath, ExtractExistingFileAction.OverwriteSilently);
            Result = 0;
            Description = "B1 Light weight addon installed successfully";
        }
        catch (Exception e)
        {
            // Any failure, such as a missing archive or an unwritable folder, gives Result 600
            // with the exception message as Description.
            Result = 600;
            Description = e.Message;
        }
    }
}
