/*
 * Reads an XML descriptor, gathers the file names whose action is Unregister64bit or
 * Unregister32bit for the selected architecture, and passes each, joined to the descriptor's
 * folder, to LightweightUninstaller.UnregisterCom. Parameter 0 is the descriptor path; parameter 1
 * selects 64-bit when it is Y, compared case-insensitively. Any exception, whether from loading,
 * parsing or unregistering, stops the remaining work and yields Result -1 with its message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Evbetix.ClientAgent;
using SAP.JalbeVio.Upgrade;

public class UnRegisterLWAddonComponentsOperation : SynchronousUpdateOperation
{
    private string ardPath;
    private bool x64;

    public UnRegisterLWAddonComponentsOperation(List<string> parameters)
    {
        ardPath = parameters[0];
        x64 = parameters[1].Equals("Y", StringComparison.OrdinalIgnoreCase);
    }

    protected override void Do()
    {
        try
        {
            List<string> strPaths = new List<string>();
  
            XmlDocument doc = new XmlDocument();
            doc.Load(ardPath);

            String arch = x64 ? "x64" : "x86";
            String regString = x64 ? "Unregister64bit" : "Unregister32bit";
            
            XmlNodeList installationList = doc.GetElementsByTagName(arch);
            // Exactly one x64 or x86 element must exist; any other count is rejected as an invalid
            // file.
            if(1 != installationList.Count) { throw new Exception("Invalid ard file"); }

            // The loop stops at the first child not named Installation, so only the leading
            // Installation elements are scanned.
            for (int i = 0; i < installationList[0].ChildNodes.Count && installationList[0].ChildNodes[i].Name.Equals("Installation", StringComparison.OrdinalIgnoreCase); i++)
            {
                XmlNodeList children = installationList[0].ChildNodes[i].ChildNodes;
                // Only an Installation whose first child is Files is used, and only the leading
                // File elements of that list are examined.
                if (0 < children.Count && children[0].Name.Equals("Files", StringComparison.OrdinalIgnoreCase))
                {
                    XmlNodeList files = children[0].ChildNodes;
                    for (int k = 0; k < files.Count && files[k].Name.Equals("File", StringComparison.OrdinalIgnoreCase); k++)
                    {
                        // The match needs Actions as the file's first child and the unregister tag
                        // as its first child, e.g. Unregister32bit when x64 is false.
                        if (files[k].FirstChild.Name.Equals("Actions", StringComparison.OrdinalIgnoreCase) && 
                            files[k].FirstChild.FirstChild != null &&
                            files[k].FirstChild.FirstChild.Name.Equals(regString, StringComparison.OrdinalIgnoreCase))
                        {
                            string str = files[k].Attributes["FileName"].Value;
                            strPaths.Add(str);   
                        }
                    }
                }
            }

            // Everything up to the last backslash is the base folder, e.g. D:\x\y.ard gives D:\x;
            // a path without a backslash makes Substring throw, which ends in Result -1.
            int lastIndexOfSlash = ardPath.LastIndexOf('\\');
            String strWrkFolder = ardPath.Substring(0, lastIndexOfSlash);

            foreach (String path in strPaths)
            {
                LightweightUninstaller.UnregisterCom(Path.Combine(strWrkFolder, path), x64);
            }
        }
        catch (Exception e)
        {
            Result = -1;
            Description = e.Message; 
        }
    }
}
