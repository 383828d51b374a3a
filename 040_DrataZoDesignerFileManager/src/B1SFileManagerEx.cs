/*
 * Keeps a package of projects and their files as one in-memory XML document, rooted at a
 * "projects" element, and writes it back to disk on request. Initialize must run first: it loads
 * the package at B1sPackageName or builds an empty one, and sets the root element that every
 * project and file query starts from. Projects are "project" elements with name and type
 * attributes. Files are "file" children carrying name, type, an optional time and any other
 * metadata attributes, and their content sits in the desc attribute of a "content" child.
 * Caller-supplied names pass through ToXPathLiteral before being placed in XPath queries, and
 * nothing reaches disk until SaveAllFiles or Duplicate writes the document.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.IO;
namespace DrataZo.Designer.FileManager
{
    public class B1SFileManagerEx
    {
       /// <summary>
       /// Path of the package file. Initialize reads from it and SaveAllFiles writes to it, and
       /// both return false while it is empty, which is how the constructor leaves it.
       /// </summary>
       string m_b1sPackageName;
        public string B1sPackageName
        {
            get { return m_b1sPackageName; }
            set { m_b1sPackageName = value; }
        }

        /// <summary>
        /// Exposed as RebuildOnInitializeFailed and false by default. When true, Initialize
        /// replaces an unparsable file, or one without a "projects" root, with a fresh empty
        /// package instead of failing.
        /// </summary>
        bool m_cleanupOnInitializeFailed;

        public bool RebuildOnInitializeFailed
        {
            get { return m_cleanupOnInitializeFailed; }
            set { m_cleanupOnInitializeFailed  = value;}
        }

        public B1SFileManagerEx()
        {
            B1sPackageName = string.Empty;
        }

        /// <summary>
        /// m_b1sDoc is the whole package and m_projectsHP is its "projects" root. Initialize sets
        /// both, and the project and file queries below are written relative to the root.
        /// </summary>
        XmlDocument m_b1sDoc;
        XmlElement m_projectsHP;

        // build an XPath string literal that holds any value
        private static string ToXPathLiteral(string value)
        {
            if (value == null)
            {
                return "''";
            }

            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }

            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }

            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        // load .b1s file , create b1sPackage struct
        public bool Initialize()
        {
            // Returns before a new document is created, so any previously loaded document stays in
            // place.
            if (B1sPackageName == null || B1sPackageName == string.Empty)
            {
                return false;
            }

            m_b1sDoc = new XmlDocument();

            // if file exist , load it
            if (File.Exists(B1sPackageName))
            {
                string innerText = File.ReadAllText(B1sPackageName);
                // An existing but empty file returns false whatever the rebuild setting is,
                // because this return comes before any rebuild.
                if (innerText == string.Empty)
                {
                    return false;
                }

                try
                {
                    m_b1sDoc.LoadXml(innerText);
                    // A query relative to the document only matches a root element named
                    // "projects".
                    m_projectsHP = m_b1sDoc.SelectSingleNode("projects") as XmlElement;

                    if (m_projectsHP != null)
                    {
                        //if it's correct xml file, then return true
                        return true;
                    }
                    else
                    {
                        // With rebuild off, a well-formed file without a projects root returns
                        // false here, the same as a parse failure below.
                        if (m_cleanupOnInitializeFailed == false)
                        {
                            return false;
                        }
                    }
                }
                catch (System.Exception e)
                {
                    e.ToString();

                    // A parse failure reaches the rebuild below only when the rebuild flag is set.
                    if (m_cleanupOnInitializeFailed == false)
                    {
                        return false;
                    }
                }
            }

            //not exist or wrong xml, then REBUILD
            m_b1sDoc = new XmlDocument();

            // init doc
            XmlDeclaration xmldecl = m_b1sDoc.CreateXmlDeclaration("1.0", "utf-16", "yes");
            // The rebuilt package exists only in memory until SaveAllFiles, so the file on disk is
            // unchanged for now. The declaration names utf-16, and Save uses that encoding when
            // writing to a stream.
            m_b1sDoc.AppendChild(xmldecl);

            m_projectsHP = m_b1sDoc.CreateElement("projects");
            m_b1sDoc.AppendChild(m_projectsHP);

            return true;
        }

        //get project list
        public bool GetProjectList(out List<string> projNameList, out List<string> projTypeList)
        {
            // Both lists are created before any check, so callers always get non-null lists, even
            // when the method returns false.
            projNameList = new List<string>();
            projTypeList = new List<string>();

            if (m_b1sDoc == null)
            {
                return false;
            }

            string xpath = "projects/project";
            XmlNodeList xmlNodeList = m_b1sDoc.SelectNodes(xpath);
            foreach (XmlNode node in xmlNodeList)
            {
                XmlNode nameNode = node.Attributes.GetNamedItem("name");
                XmlNode typeNode = node.Attributes.GetNamedItem("type");
                // Projects that lack either attribute are skipped as a pair, so entry i of both
                // lists always describes the same project.
                if (nameNode != null && typeNode != null)
                {
                    string nameStr = nameNode.Value;
                    string typeStr = typeNode.Value;
                    projNameList.Add(nameStr);
                    projTypeList.Add(typeStr);
                }
            }

            return true;
        }

        //get project file list
        public bool GetFileList(string projName, out List<string> fileNameList, out List<string> fileTypeList)
        {
            fileNameList = new List<string>();
            fileTypeList = new List<string>();

            if (m_b1sDoc == null)
            {
                return false;
            }

            if (projName == null || projName == string.Empty)
            {
                return false;
            }

            string xpath = "project[@name=" + ToXPathLiteral(projName) + "]";
            XmlNode projHP = m_projectsHP.SelectSingleNode(xpath);
            // An unknown project gives true with empty lists, unlike the other lookups here, which
            // report it as false.
            if (projHP == null)
            {
                return true;
            }

            XmlNodeList xmlNodeList = projHP.SelectNodes("file");
            foreach (XmlNode node in xmlNodeList)
            {
                XmlNode nameNode = node.Attributes.GetNamedItem("name");
                XmlNode typeNode = node.Attributes.GetNamedItem("type");
                if (nameNode != null && typeNode != null)
                {
                    string nameStr = nameNode.Value;
                    string typeStr = typeNode.Value;
                    fileNameList.Add(nameStr);
                    fileTypeList.Add(typeStr);
                }
            }
            return true;
        }

        public bool GetFileContent(string fullName, out string fileContent)
        {
            fileContent = null;
            // Expects exactly one backslash between project and file. "Proj\Form1" becomes
            // ("Proj", "Form1"), while "a\b\c" splits into three parts and returns false.
            string[] nameList = fullName.Split('\\');
            if (nameList.Length != 2)
            {
                return false;
            }

            return GetFileContent(nameList[0], nameList[1], out fileContent);
        }

        /// <summary>
        /// Returns the time attribute written by RecordFileTime, or null if either name is empty,
        /// the project or file is absent, or no time was ever recorded.
        /// </summary>
        public string GetRecordFileTime(string projName, string fileName)
        {
            string result = null;
            if (string.IsNullOrEmpty(projName) || string.IsNullOrEmpty(fileName))
            {
                return result;
            }

            string xpath = "project[@name=" + ToXPathLiteral(projName) + "]";
            XmlNode projectNode = m_projectsHP.SelectSingleNode(xpath);
            if (projectNode == null)
            {
                return result;
            }

            XmlNode fileNode = GetFileNode(projName, fileName);
            if (fileNode != null && fileNode.Attributes["time"] != null)
            {
                result = fileNode.Attributes["time"].Value;
            }

            return result;
        }

        // get file content
        public bool GetFileContent(string projName, string fileName, out string fileContent)
        {
            fileContent = null;

            XmlNode fileHP = GetFileNode(projName, fileName);
            if (fileHP == null )
            {
                return false;
            }

            // Takes the file element's first child, which is expected to be the "content" element
            // added by SetFileContent. If that child has no desc attribute, the result is false.
            XmlNode contentHP = fileHP.FirstChild;

            if (contentHP == null)
            {
                return false;
            }

            XmlNode descNode = contentHP.Attributes.GetNamedItem("desc");
            if (descNode == null)
            {
                return false;
            }

            fileContent = descNode.Value;

            return true;
        }

        /// <summary>
        /// Finds the file in a single query that names both project and file, returning the first
        /// match. It returns null for empty names or before Initialize has run.
        /// </summary>
        private XmlNode GetFileNode(string projName, string fileName)
        {
            if (string.IsNullOrEmpty(projName) || string.IsNullOrEmpty(fileName))
            {
                return null;
            }

            if (m_b1sDoc == null || m_projectsHP == null)
            {
                return null;
            }

            // For example, projName P and fileName F give project[@name='P']/file[@name='F'].
            string xpath = "project[@name=" + ToXPathLiteral(projName) + "]/file[@name=" + ToXPathLiteral(fileName) + "]";
            XmlNode fileHP = m_projectsHP.SelectSingleNode(xpath);

            return fileHP;
        }

        /// <summary>
        /// Reads any attribute of the file element, including name, type or time. attrValue stays
        /// empty on every failure path.
        /// </summary>
        public bool GetFileMetaData(string projName, string fileName, string attrName, out string attrValue)
        {
            attrValue = string.Empty;

            XmlNode fileHP = GetFileNode(projName, fileName);
            if (fileHP == null)
            {
                return false;
            }

            XmlNode attrNode = fileHP.Attributes.GetNamedItem(attrName);
            if (attrNode == null)
            {
                return false;
            }

            attrValue = attrNode.Value;

            return true;
        }

        // create a new project
        public bool CreateNewProject(string projName, string projType)
        {
            if (m_b1sDoc == null)
            {
                return false;
            }

            // Project names must be unique, so a second project with an existing name is refused,
            // whatever its type.
            if (ContainsProject(projName))
            {
                return false;
            }

            XmlElement newProj = m_b1sDoc.CreateElement("project");
            newProj.SetAttribute("name", projName);
            newProj.SetAttribute("type", projType);

            m_projectsHP.AppendChild(newProj);

            return true;
        }
        /// <summary>
        /// Stores fullFileName's last write time in the file's time attribute. DateTime.ToString
        /// formats it by the current culture, so the stored text depends on the culture that wrote
        /// it.
        /// </summary>
        public void RecordFileTime(string projName ,string fileName,string fullFileName)
        {
            if (string.IsNullOrEmpty(projName) || string.IsNullOrEmpty(fileName))
            {
                return;
            }

            string xpath = "project[@name=" + ToXPathLiteral(projName) + "]";
            XmlNode projectNode = m_projectsHP.SelectSingleNode(xpath);
            if (projectNode == null)
            {
                return;
            }

            XmlNode fileNode = GetFileNode(projName, fileName);
            if (fileNode != null )
            {
                if (fileNode.Attributes["time"] == null)
                {
                    // Adds an empty time attribute if none exists yet, so the assignment below
                    // always has an attribute to set.
                    fileNode.Attributes.Append(m_b1sDoc.CreateAttribute("time"));
                    
                }
                fileNode.Attributes["time"].Value = File.GetLastWriteTime(fullFileName).ToString();
            }
        }

        // create new file.
        public bool CreateNewFile(string projName, string fileName, string fileType)
        {
            if (string.IsNullOrEmpty(projName) || string.IsNullOrEmpty(fileName))
            {
                return false;
            }

            string xpath = "project[@name=" + ToXPathLiteral(projName) + "]";
            XmlNode projectNode = m_projectsHP.SelectSingleNode(xpath);
            if (projectNode == null)
            {
                return false;
            }

            if (ContainsFile(projName, fileName))
            {
                return false;
            }

            XmlElement newFile = m_b1sDoc.CreateElement("file");
            newFile.SetAttribute("name", fileName);
            newFile.SetAttribute("type", fileType);

            projectNode.AppendChild(newFile);

            return true;
        }

        // rename project name
        public bool RenameProjectName(string origProjName, string newProjName)
        {
            if (m_b1sDoc == null)
            {
                return false;
            }

            // Identical names succeed without checking that the project exists. Otherwise the new
            // name is set as given, and any later lookup by a shared name finds the first matching
            // project in document order.
            if (origProjName == newProjName)
            {
                return true;
            }

            string xpath = "project[@name=" + ToXPathLiteral(origProjName) + "]";
            XmlNode projHP = m_projectsHP.SelectSingleNode(xpath);

            if (projHP == null)
            {
                return false;
            }

            XmlElement proj = projHP as XmlElement;
            proj.SetAttribute("name", newProjName);

            return true;
        }

        // rename file name
        public bool RenameFileName(string projName, string origName, string newName)
        {
            if (m_b1sDoc == null)
            {
                return false;
            }

            // name no changed
            if (origName == newName)
            {
                return true;
            }

            // find folder
            string xpath = "project[@name=" + ToXPathLiteral(projName) + "]";
            XmlNode projHP = m_projectsHP.SelectSingleNode(xpath);

            if (projHP == null)
            {
                return false;
            }

            // find file
            xpath = "file[@name=" + ToXPathLiteral(origName) + "]";
            XmlNode fileHP = projHP.SelectSingleNode(xpath);

            if (fileHP == null)
            {
                return false;
            }

            XmlElement fileElem = fileHP as XmlElement;
            fileElem.SetAttribute("name", newName);

            return true;
        }

        // set file content
        public bool SetFileContent(string projName, string fileName, string content)
        {
            // Empty content is refused, so this method cannot blank out an existing content
            // element.
            if (string.IsNullOrEmpty(content))
            {
                return false;
            }

            XmlNode fileHP = GetFileNode(projName, fileName); 
            if (fileHP == null)
            {
                return false;
            }

            XmlElement cntElem;
            XmlNode cntHP = fileHP.SelectSingleNode("content");
            if (cntHP == null)
            {
                cntElem = m_b1sDoc.CreateElement("content");
            }
            else
            {
                cntElem = cntHP as XmlElement;
            }

            cntElem.SetAttribute("desc", content);
            // Appends a new element. An existing one is first removed and then re-added as the
            // last child.
            fileHP.AppendChild(cntElem);

            return true;
        }

        // set file metadata , such as startproc , formtype
        public bool SetFileMetaData(string projName, string fileName, string attrName, string attrValue)
        {
            // Any attribute name is accepted, including name and type, so this method can also
            // overwrite those. A null value is stored as an empty attribute.
            if (string.IsNullOrEmpty(attrName))
            {
                return false;
            }

            if (attrValue == null)
            {
                attrValue = string.Empty;
            }

            XmlNode fileHP = GetFileNode(projName, fileName);
            if (fileHP == null)
            {
                return false;
            }

            XmlElement fileElem = fileHP as XmlElement;
            fileElem.SetAttribute(attrName, attrValue);

            return true;
        }

        // delete file from package
        public bool DeleteFile(string projName, string fileName)
        {
            string xpath = "project[@name=" + ToXPathLiteral(projName) + "]";
            XmlNode projHP = m_projectsHP.SelectSingleNode(xpath);

            if (projHP == null )
            {
                return false;
            }

            xpath = "file[@name=" + ToXPathLiteral(fileName) + "]";
            XmlNode fileHP = projHP.SelectSingleNode(xpath);

            if (fileHP == null)
            {
                return false;
            }

            // Removing the file element also removes its content child and every metadata
            // attribute.
            projHP.RemoveChild(fileHP);

            return true;
        }

        // write package to file system
        public bool SaveAllFiles()
        {
            if (B1sPackageName == null || B1sPackageName == string.Empty)
            {
                return false;
            }

            // Any I/O error reaches the caller as an exception. false is returned only for an
            // empty path.
            try
            {
                // Creates the folder part before the last backslash. pos > 0 skips bare file names
                // and paths whose only backslash is at the start.
                int pos = B1sPackageName.LastIndexOf('\\');
                if (pos > 0)
                {
                    string dir = B1sPackageName.Substring(0, pos);
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                }

                // FileMode.Create truncates an existing package before the document is written
                // over it.
                using (FileStream fs = new FileStream(B1sPackageName, FileMode.Create, FileAccess.Write, FileShare.Write))
                {
                    m_b1sDoc.Save(fs);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }

            return true ;
        }

        // delete project form package
        public bool DeleteProject(string projName, string projType)
        {
            // Removes the project by name together with every file beneath it.
            if (m_b1sDoc == null)
            {
                return false;
            }

            string xpath = "project[@name=" + ToXPathLiteral(projName) + "]";
            XmlNode projNode = m_projectsHP.SelectSingleNode(xpath);
            if (projNode == null)
            {
                return false;
            }

            m_projectsHP.RemoveChild(projNode);

            return true;
        }

        // check file exist
        public bool ContainsFile(string projName, string fileName)
        {
            // A file counts as present only when both names are non-empty and a match is found.
            XmlNode fileNode = GetFileNode(projName, fileName);
            return !(fileNode == null);
        }

        // check project exist
        public bool ContainsProject(string projName)
        {
            string xpath = "project[@name=" + ToXPathLiteral(projName) + "]";
            XmlNode projNode = m_projectsHP.SelectSingleNode(xpath);
            return !(projNode == null);
        }

        // delete all project item
        public void RemoveAllProejects()
        {
            // RemoveAll clears the root's children and attributes but keeps the "projects" element
            // itself, so the other methods keep working on an empty package.
            m_projectsHP.RemoveAll();
        }

        /// <summary>
        /// Writes the current document to another path without changing B1sPackageName. It returns
        /// false when the target exists and overwriting is off, or when writing fails. No folder is
        /// created for the target.
        /// </summary>
        public bool Duplicate(string destFile, bool bOverwrite = true)
        {
            if(File.Exists(destFile) && !bOverwrite) { return false; }

            try
            {
                using (FileStream fs = new FileStream(destFile, FileMode.Create))
                {
                    m_b1sDoc.Save(fs);
                }
            }
            catch(Exception ex)
            {
                ex.Message.ToString();
                return false;
            }

            return true;
        }
    }
}
