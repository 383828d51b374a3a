/*
 * Connects to a server over OData and reads, imports, updates and deletes scripts stored there.
 * Each script's text is packed into a small XML element as UTF-8 Base64. GetConnection must run
 * first: it reads the server address from the registry, then builds and logs in the shared static
 * Context that every server call here uses. Any call that fails with error code 200 runs
 * GetConnection again and retries that call once. SetContentToXML and GetContentFromXML are the
 * two directions of the content format that script writes and reads pass through.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Microsoft.Win32;
using AlteNix.ODataWrapper;
using System.Net;

namespace AlteNix.Util
{
    class AccessHelper
    {
        /// <summary>
        /// Checked first; KeyName64 is the same key under the Wow6432Node branch and is read only
        /// when this one yields no value.
        /// </summary>
        private const string KeyName32 = @"HKEY_LOCAL_MACHINE\" + @"SOFTWARE\" + @"SAP\" + @"SAP Manage";
        private const string KeyName64 = @"HKEY_LOCAL_MACHINE\" + @"SOFTWARE\" + @"Wow6432Node\" + @"SAP\" + @"SAP Manage";
        //This constant was used to store the SLD address.

        private const string ValueName = @"SLDAddress";

        /// <summary>
        /// Connection string and cookie used for login only when IsBrowserAccess is true; they must
        /// be set before GetConnection runs.
        /// </summary>
        public static string ConStr;
        /// <summary>
        /// Machine name read once when the class is first used and passed with the listing, import
        /// and form-bound queries.
        /// </summary>
        public static string HostName = Dns.GetHostName();
        public static string Cookie;
        public static bool IsBrowserAccess = false;

        /// <summary>
        /// This property is used to save the company name
        /// </summary>
        private static string companyName;
        /// <summary>
        /// Returns the explicitly set name when it is non-empty, otherwise reads the company name
        /// from Proxy.FormProxy.Application on every get, so setting null or "" brings the fallback
        /// back.
        /// </summary>
        public static string CompanyName
        {
            get
            {
                if (!string.IsNullOrEmpty(companyName)) //perform with tenant build
                {
                    return companyName;
                }
                else //perform with SL account
                {
                    return Proxy.FormProxy.Application.Company.Name;
                }
            }
            set { companyName = value; }
        }

        /// <summary>
        /// Returns the address with a trailing slash, or the literal "false" when neither key holds
        /// one; callers compare against that string as the not-found marker. Registry.GetValue
        /// gives null when the key itself is missing and the default when only the value is, and
        /// both end up as "false". Example: a stored value ending in "SLD.svc" comes back ending in
        /// "SLD.svc/".
        /// </summary>
        private static string GetSLDAddress()
        {
            String registryValue = (Registry.GetValue(KeyName32, ValueName, "false") ?? "false").ToString();
            if (registryValue == "false")
            {
                registryValue = (Registry.GetValue(KeyName64, ValueName, "false") ?? "false").ToString();
            }
            if ("false" != registryValue)
                return registryValue.EndsWith("/") ? registryValue : registryValue + "/";
            return registryValue;
        }

        private static ODataContext Context;
       
        /// <summary>
        ///Connect to the server
        /// </summary>
        /// <returns></returns>
        public static bool GetConnection()
        {
            // Returns true only when a logged-in context came back; a missing address, a failed
            // init or a null login leaves it false.
            bool result = false;
            try
            {
                if ("false" != GetSLDAddress())
                {
                    Context = new ODataContext();
                    string serverURL = GetSLDAddress();
                    string version = "2.5";
                    // The whole URL is lower-cased before the replace, so a stored "SLD.svc/" also
                    // becomes "sld0100.svc/".
                    serverURL = serverURL.ToLower();
                    serverURL = serverURL.Replace("sld.svc", "sld0100.svc");
                    Context.setEnv(RefEnvKey.REF_ODATA_SERVER, serverURL);
                    Context.setEnv(RefEnvKey.REF_ODATA_VERSION, version);
                    if (Context.init())
                    {
                        // The login's return value replaces the shared Context used by every later
                        // call; when it is null, result stays false.
                        SSOloginwrapper proxy = new SSOloginwrapper(Context);
                        if (IsBrowserAccess)
                        {
                            Context = proxy.LogInByConStr(ConStr, Cookie);
                        }
                        else
                        {
                            Context = proxy.LogIn();
                        }
                        if (null != Context)
                            result = true;
                    }
                }
            }
            catch (ODataException e)
            {
                // Only ODataException is caught and logged here; other exceptions reach the
                // caller.
                Log.Instance.LogInfo(e.message.ToString());
            }
            return result;
        }
        /// <summary>
        /// Process result of BindList
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, List<DataEntity>> GetScriptView()
        {
            // When the method returns, the result holds one key: "0" mapped to the scripts on
            // success, or else an error code or exception message mapped to an empty list. Callers
            // test the key to tell success from failure.
            Dictionary<string, List<DataEntity>> RetResult = new Dictionary<string, List<DataEntity>>();
            ODataObj extensionEVBETIXScriptList = new ODataObj();
            try
            {
                extensionEVBETIXScriptList = Context.call("GetTenantEVBETIXScripts")
                    .withParameter("CompanyName", CompanyName)
                    .withParameter("HostName", HostName)
                    .execute();
            }
            catch (ODataException ex)
            {
                // Code 200 is treated as a lost session: reconnect once and repeat the call. An
                // exception from this repeat is not caught here and reaches the caller.
                if (ex.code == 200)
                {
                    GetConnection();
                    extensionEVBETIXScriptList = Context.call("GetTenantEVBETIXScripts")
                    .withParameter("CompanyName", CompanyName)
                    .withParameter("HostName", HostName)
                    .execute();
                }
                else
                {
                    RetResult.Add(ex.code.ToString(), new List<DataEntity>());
                    return RetResult;
                }
            }
            catch (Exception ex)
            {
                RetResult.Add(ex.Message, new List<DataEntity>());
                return RetResult;
            }

            List<DataEntity> dataCollection = new List<DataEntity>();

            // Each row becomes a DataEntity with the numeric ID as text, the boolean Status mapped
            // to "Enable" or "Disable", and the content decoded from its XML wrapper.
            for (uint i = 0; i < extensionEVBETIXScriptList.size(); i++)
            {
                ODataObj temp = extensionEVBETIXScriptList.get(i);
                dataCollection.Add(new DataEntity(temp.getProperty("ID").toInt().ToString(), temp.getProperty("Vendor").toString(), temp.getProperty("Name").toString(), temp.getProperty("BindingForm").toString(), temp.getProperty("Version").toString(), temp.getProperty("Status").toBoolen() == true ? "Enable" : "Disable", GetContentFromXML(temp.getProperty("AuxiliaryProperties").toString())));
            }
            RetResult.Add("0", dataCollection);
            return RetResult;
        }

        //Script Management (Import)

        /// <summary>
        ///  Import the scripts by filling string-type parameters
        /// </summary>
        /// <param name="script"> DataTable for import</param>
        /// <returns></returns>
        public static Dictionary<string, string> ImportScript(List<DataEntity> script)
        {
            //return array
            Dictionary<string, string> RetResult = new Dictionary<string, string>();

            // Only failures are recorded, keyed by script Code with the error code as value, so an
            // empty result means every script imported. Two failures with the same Code make Add
            // throw.
            for (int i = 0; i < script.Count; i++)
            {
                ODataObj evbetixScript = Context.newObjectForName("ExtensionEVBETIXScript");

                evbetixScript.setProperty("Vendor", script[i].PartnerName);
                evbetixScript.setProperty("Name", script[i].ScriptName);
                evbetixScript.setProperty("BindingForm", script[i].StartingForm);
                evbetixScript.setProperty("Version", script[i].Version);
                // Any Status other than exactly "Enable" is sent as false.
                evbetixScript.setProperty("Status", script[i].Status == "Enable" ? true : false);
                evbetixScript.setProperty("AuxiliaryProperties", SetContentToXML(script[i].Content));

                try
                {
                    Context.call("ImportSingularExtension")
                        .withParameter("EVBETIXScript", evbetixScript)
                        .withParameter("HostName", HostName)
                        .withParameter("CompanyName", CompanyName)
                        .execute();
                }
                catch (ODataException ex)
                {
                    // Reconnect once on code 200 and retry; if the retry also fails, the script is
                    // recorded as failed.
                    if (ex.code == 200)
                    {
                        GetConnection();
                        try
                        {
                            Context.call("ImportSingularExtension")
                            .withParameter("EVBETIXScript", evbetixScript)
                            .withParameter("HostName", HostName)
                            .withParameter("CompanyName", CompanyName)
                            .execute();
                        }
                        catch (ODataException)
                        {
                            RetResult.Add(script[i].Code, ex.code.ToString());
                        }

                    }
                    else
                    {
                        RetResult.Add(script[i].Code, ex.code.ToString());
                    }
                }

            }

            return RetResult;
        }

        /// <summary>
        ///  Get the content of the scripts by their codes
        /// </summary>
        /// <param name="code"> List of script codes</param>
        /// <returns></returns>
        public static Dictionary<string, string> GetScriptContent(List<string> code)
        {
            //return array
            Dictionary<string, string> RetResult = new Dictionary<string, string>();

            // Codes are parsed with int.Parse inside the try, but only ODataException is caught,
            // so a non-numeric code throws FormatException to the caller. Scripts whose content
            // could not be read are left out of the result rather than reported.
            for (int i = 0; i < code.Count; i++)
            {
                ODataObj content = null;
                try
                {
                    content = Context.call("GetEVBETIXScriptContent")
                        .withParameter("ExtensionID", int.Parse(code[i]))
                        .execute();
                }
                catch (ODataException ex)
                {
                    if (ex.code == 200)
                    {
                        GetConnection();
                        try
                        {
                            content = Context.call("GetEVBETIXScriptContent")
                                .withParameter("ExtensionID", int.Parse(code[i]))
                                .execute();
                        }
                        catch (Exception)
                        {
                            //do nothing
                        }
                    }
                }
                if (null != content)
                {
                    // Keyed by the code as given, so a code repeated in the input throws on Add.
                    RetResult.Add(code[i], GetContentFromXML(content.toString()));
                }
            }

            return RetResult;
        }

        /// <summary>
        /// Process result of BindForm
        /// </summary>
        /// <param name="formType">Form Type</param>
        /// <returns></returns>
        public static List<DataEntity> GetExecuteContent(string formType)
        {
            //return array
            List<DataEntity> dataCollection = new List<DataEntity>();

            // Asks only for enabled scripts bound to formType. A failure other than code 200
            // leaves the list null, so an empty list is returned; an exception from the retry
            // reaches the caller.
            ODataObj extensionEVBETIXScriptList = null;
            try
            {
                extensionEVBETIXScriptList = Context.call("GetFormBoundEVBETIXScripts")
                    .withParameter("BindingForm", formType)
                    .withParameter("Status", true)
                    .withParameter("HostName", HostName)
                    .withParameter("CompanyName", CompanyName)
                    .execute();
            }
            catch (ODataException ex)
            {
                if (ex.code == 200)
                {
                    GetConnection();
                    extensionEVBETIXScriptList = Context.call("GetFormBoundEVBETIXScripts")
                    .withParameter("BindingForm", formType)
                    .withParameter("Status", true)
                    .withParameter("HostName", HostName)
                    .withParameter("CompanyName", CompanyName)
                    .execute();
                }
            }
            if (null != extensionEVBETIXScriptList)
            {
                for (uint i = 0; i < extensionEVBETIXScriptList.size(); i++)
                {
                    ODataObj temp = extensionEVBETIXScriptList.get(i);
                    // Same row mapping as in GetScriptView.
                    dataCollection.Add(new DataEntity(temp.getProperty("ID").toInt().ToString(), temp.getProperty("Vendor").toString(), temp.getProperty("Name").toString(), temp.getProperty("BindingForm").toString(), temp.getProperty("Version").toString(), temp.getProperty("Status").toBoolen() == true ? "Enable" : "Disable", GetContentFromXML(temp.getProperty("AuxiliaryProperties").toString())));
                }
            }
            return dataCollection;
        }

        /// <summary>
        ///  Update the scripts by filling string-type parameters
        /// </summary>
        /// <param name="script"></param>
        /// <returns></returns>
        public static Dictionary<string, string> UpdateScript(Dictionary<DataEntity, bool> script)
        {
            // Each key is sent with its ID parsed from Code, and the bool value says whether its
            // content is sent too; when false, AuxiliaryProperties is left unset on the new
            // object. Failures map Code to the error code.
            Dictionary<string, string> RetResult = new Dictionary<string, string>();
            foreach (KeyValuePair<DataEntity, bool> entity in script)
            {
                ODataObj evbetixScript = Context.newObjectForName("ExtensionEVBETIXScript");
                evbetixScript.setProperty("ID", int.Parse(entity.Key.Code));
                evbetixScript.setProperty("Vendor", entity.Key.PartnerName);
                evbetixScript.setProperty("Name", entity.Key.ScriptName);
                evbetixScript.setProperty("BindingForm", entity.Key.StartingForm);
                evbetixScript.setProperty("Version", entity.Key.Version);
                evbetixScript.setProperty("Status", entity.Key.Status == "Enable" ? true : false);
                if (entity.Value)
                {
                    evbetixScript.setProperty("AuxiliaryProperties", SetContentToXML(entity.Key.Content));
                }

                try
                {
                    Context.call("UpdateEVBETIXScript")
                        .withParameter("EVBETIXScript", evbetixScript)
                        .execute();
                }
                catch (ODataException ex)
                {
                    if (ex.code == 200)
                    {
                        GetConnection();
                        try
                        {
                            Context.call("UpdateEVBETIXScript")
                           .withParameter("EVBETIXScript", evbetixScript)
                           .execute();
                        }
                        catch (ODataException ex1)
                        {
                            RetResult.Add(entity.Key.Code, ex1.code.ToString());
                        }
                    }
                    else
                    {
                        RetResult.Add(entity.Key.Code, ex.code.ToString());
                    }
                }
            }
            return RetResult;
        }

        public static Dictionary<string, string> DeleteScript(List<string> code)
        {
            // Returns only failed deletions, keyed by code with the error code as value. Codes go
            // through int.Parse inside the try, and only ODataException is caught, so a
            // non-numeric code throws.
            Dictionary<string, string> retDess = new Dictionary<string, string>();
            for (int i = 0; i < code.Count; i++)
            {
                Dictionary<string, string> result = new Dictionary<string, string>();
                ODataObj isSuccess = new ODataObj();

                try
                {
                    isSuccess = Context.call("RemoveSingularExtension")
                        .withParameter("ExtensionId", int.Parse(code[i]))
                        .execute();
                }
                catch (ODataException ex)
                {
                    if (ex.code == 200)
                    {
                        GetConnection();
                        try
                        {
                            isSuccess = Context.call("RemoveSingularExtension")
                            .withParameter("ExtensionId", int.Parse(code[i]))
                            .execute();
                        }
                        catch (ODataException)
                        {
                            retDess.Add(code[i], ex.code.ToString());
                        }
                    }
                    else
                    {
                        retDess.Add(code[i], ex.code.ToString());
                    }
                }
            }
            return retDess;
        }

        /// <summary>
        /// '&amp;' is replaced first so the ampersands added by the later replacements are not
        /// escaped again: "&lt;" becomes "&amp;lt;", not "&amp;amp;lt;". Null or empty input comes
        /// back unchanged.
        /// </summary>
        public static string XMLEscape(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                str = str.Replace("&", "&amp;")
                     .Replace("<", "&lt;")
                     .Replace(">", "&gt;")
                     .Replace("'", "&apos;")
                     .Replace("\"", "&quot;");
            }
            return str;
        }

        /// <summary>
        /// Reverses XMLEscape; null or empty input comes back unchanged.
        /// </summary>
        public static string EscapeXML(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                // "&amp;" is decoded last so that text like "&amp;lt;" becomes "&lt;" rather than
                // "<".
                str = str.Replace("&lt;", "<")
                     .Replace("&gt;", ">")
                     .Replace("&apos;", "'")
                     .Replace("&quot;", "\"")
                     .Replace("&amp;", "&");
            }
            return str;
        }

        /// <summary>
        /// Base64 keeps the text free of characters that would need XML escaping; for example, "Hi"
        /// (UTF-8 bytes 0x48 0x69) is stored as "SGk=". Null or empty content gives the same
        /// wrapper with an empty property, which GetContentFromXML turns back into "".
        /// </summary>
        public static string SetContentToXML(string str)
        {
            string result = "";
            if (!string.IsNullOrEmpty(str))
            {
                result = "<extension>" +
                        "<property name=\"U_Content\" type=\"Content\">" +
                    EncodeBase64(Encoding.UTF8, str) +
                        "</property>" +
                    "</extension>";
            }
            else
            {
                result = "<extension>" +
                        "<property name=\"U_Content\" type=\"Content\">" +
                        "</property>" +
                    "</extension>";
            }
            return result;
        }

        /// <summary>
        /// Reads the U_Content property under the extension root and decodes it. Failures are
        /// logged, not thrown: a missing element gives "". Text that is not valid Base64 is
        /// returned still encoded, because the decode throws before result is overwritten.
        /// </summary>
        public static string GetContentFromXML(string str)
        {
            string result = "";
            if (!string.IsNullOrEmpty(str))
            {
                XmlDocument doc = new XmlDocument();
                try
                {
                    doc.LoadXml(str);
                    result = doc.SelectSingleNode("extension/property[@name='U_Content']").InnerText;

                    if (!string.IsNullOrEmpty(result))
                        result = DecodeBase64(Encoding.UTF8, result);
                }
                catch (Exception ex)
                {
                    Log.Instance.LogInfo(ex.Message);
                }
            }
            return result;
        }

        public static string EncodeBase64(Encoding codeType, string source)
        {
            string encode = "";
            // GetBytes runs outside the try, so a null source throws to the caller.
            byte[] bytes = codeType.GetBytes(source);
            try
            {
                encode = Convert.ToBase64String(bytes);
            }
            catch
            {
                encode = source;
            }
            return encode;
        }

        public static string DecodeBase64(Encoding codeType, string source)
        {
            string decode = "";
            // Base64 parsing runs outside the try, so malformed input throws FormatException to
            // the caller; the fallback to the source covers only the decode to text.
            byte[] bytes = Convert.FromBase64String(source);
            try
            {
                decode = codeType.GetString(bytes);
            }
            catch
            {
                decode = source;
            }
            return decode;
        }
    }
}
