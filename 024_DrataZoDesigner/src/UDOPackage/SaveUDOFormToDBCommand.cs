/*
 * Menu command that converts a UDO form from b1f XML to SRF and writes it into the UDO's
 * definition in the connected SAP Business One company. Invoke takes the b1f text and owner window
 * from a SaveUDOFormsCommandParam and goes on only if the form's FormType marks it as a UDO form.
 * InvokeInternal then either shows the login dialog and defers the save to its login event, or
 * saves at once when settings are cached. SaveSRFtoDB prefers the current candidate UDO project
 * item, reads the UDO code and transforms the XML, and SaveUDOSRFToDB then connects, updates and
 * disconnects. xmlDoc and m_udoB1fFileContent are shared across these steps, so LoadXml must run
 * on the current text before the code or type is read.
 */
using System;
using System.Linq;
using System.Windows;
using GALTEREL.Windows.Controls;
using GALTEREL.Windows.InteropService;
using DrataZo.Designer.Framework;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.UI;
using DrataZo.Localization;
using DrataZo.Designer.FormPackage.Model;
using SAPbobsCOM;
using System.Xml;
using MessageBox = GALTEREL.Windows.Controls.MessageBox;

namespace DrataZo.Designer.UDOPackage
{
    public class SaveUDOFormToDBCommand:MenuItemCommand
    {
        /// <summary>
        /// Names of the XML element and attribute holding the form type; only the first form
        /// element is read.
        /// </summary>
        private const string sFormElmt = "form";
        private const string sFormTypeTag = "FormType";

        /// <summary>
        /// 保存srf的指令。
        /// </summary>
        private SerializeModelCommand m_cmd;

        private IntPtr m_ownerWindowHandle = IntPtr.Zero;

        private UDOProjectItemContent m_content;

        private CompanyLoginForm m_companyLoginForm;

        /// <summary>
        /// DI连接
        /// </summary>
        private B1DIConnection m_saveSRFToDBDIConnection;

        /// <summary>
        /// The b1f XML being saved: set from the parameter, cleared when Invoke gets none, and
        /// replaced by the candidate item's data in SaveSRFtoDB.
        /// </summary>
        private string m_udoB1fFileContent = String.Empty;

        private string m_udoCode = String.Empty;

        /// <summary>
        /// Parsed from m_udoB1fFileContent by LoadXml; it stays as it was when that text is empty.
        /// </summary>
        private XmlDocument xmlDoc;

        /// <summary>
        /// FormType prefix that marks a UDO form: "UDO_FT_Orders" passes and "Orders" does not.
        /// StartsWith here is case-sensitive.
        /// </summary>
        private const string UDOStr = "UDO_FT_";

        /// <summary>
        /// Attribute of the form element that holds the UDO code passed to GetByKey.
        /// </summary>
        private const string UDOCode = "ObjectType";

        private void InvokeInternal()
        {

            try
            {
                if (ProjectManager.Instance != null)
                {
                    // Null when there is no candidate item or it is not a UDO item; SaveSRFtoDB
                    // then uses the text given to Invoke.
                    m_content = ProjectManager.Instance.CandidateProjectItemContent as UDOProjectItemContent;
                }

                // A new connection on each call; it still finds settings saved earlier, because
                // B1DIConnection keeps them in static fields.
                m_saveSRFToDBDIConnection = new B1DIConnection();

                if (!B1DIConnection.IsSetCompanyConfig())
                {
                    m_companyLoginForm = new CompanyLoginForm();

                    m_companyLoginForm.SetCompanyLoginFormParent(m_ownerWindowHandle);
                    m_companyLoginForm.OnLoginButtonClick += m_companyLoginForm_OnLoginButtonClick;

                    m_companyLoginForm.ShowCompanyLoginForm(m_ownerWindowHandle);
                }
                else
                {
                    SaveSRFtoDB();
                }
            }
            catch (Exception e)
            {
                /// Hint message.
                MessageBox.Show(e.Message, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// 登陆窗口的按钮处理事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="args">参数</param>
        private void m_companyLoginForm_OnLoginButtonClick(object sender, LoginButtonClickEventArgs args)
        {
            // Saves only when the event reports a login click; this runs outside InvokeInternal's
            // try block.
            if (args.IsLoginButtonClick)
            {
                // 连接成功后保存formsrf

                SaveSRFtoDB();
                return;
            }
        }

        /// <summary>
        /// OnChooseMenuItem Command Type.
        /// </summary>
        public override void Invoke(object parameter)
        {
            // With a parameter, the text must be a UDO form or the command stops without a
            // message. Without one, the text is cleared and the save relies on the candidate
            // project item.
            if (parameter != null && parameter is SaveUDOFormsCommandParam)
            {
                SaveUDOFormsCommandParam param = parameter as SaveUDOFormsCommandParam;
                if (param != null)
                {
                    m_udoB1fFileContent = param.UdoB1fFileContent;
                    m_ownerWindowHandle = param.WinHandle;

                    if (IsUDOFormXml())
                    {
                        InvokeInternal();
                    }
                }
            }
            else
            {
                m_udoB1fFileContent = String.Empty;
                InvokeInternal();
            }
        }


        /// <summary>
        /// save a srf content to db
        /// </summary>
        private void SaveSRFtoDB()
        {
            if (m_content != null)
            {
                // The item is saved first, and its data then replaces any text from the parameter,
                // so the database gets what the project just saved.
                m_content.OwnerProjectContent.SaveProjectItem(m_content);
                m_udoB1fFileContent = m_content.Data as string;
            }

            // The code is read from the b1f text before transforming. If Transform returns false,
            // nothing is written and no message is shown.
            m_udoCode = GetUDOCodeFromB1F();
            B1S2SRF b1S2SRF = new B1S2SRF();
            b1S2SRF.XmlInputString = m_udoB1fFileContent;

            if (b1S2SRF.Transform())
            {
                /// save it
                SaveUDOSRFToDB(m_udoCode, b1S2SRF.XmlOutputString);
            }
        }

        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private string GetSelectUDOSQLString(string UDOCode)
        {
            if (m_saveSRFToDBDIConnection.ServerTypeConfig == BoDataServerTypes.dst_HANADB)
            {
                return "SELECT \"Code\" from \"OUDO\" where \"Code\" = '" + EscapeSqlLiteral(UDOCode) + "'";
            }
            else
            {
                return "SELECT Code from OUDO where Code = '" + EscapeSqlLiteral(UDOCode) + "'";
            }
        }

        private string GetUpdateUDOSQLString(string SRF, string UDOCode)
        {
            if (m_saveSRFToDBDIConnection.ServerTypeConfig == BoDataServerTypes.dst_HANADB)
            {
                return "UPDATE \"OUDO\" SET \"NewFormSrf\" ='" + EscapeSqlLiteral(SRF) + "' where \"Code\" = '" + EscapeSqlLiteral(UDOCode) + "'"; 
            }
            else
            {
                return "UPDATE OUDO SET NewFormSrf ='" + EscapeSqlLiteral(SRF) + "' where Code = '" + EscapeSqlLiteral(UDOCode) + "'"; 
            }
        }

        /// <summary>
        /// Save UDO SRF to DB
        /// </summary>
        public void SaveUDOSRFToDB(string UDOCode, string SRF)
        {
            // Uses the cached settings. Nonzero covers both incomplete settings (-1) and a failed
            // connect, and returns before any object is fetched.
            int res = m_saveSRFToDBDIConnection.ConnectDIUsingCacheConfig();
            if(res != 0)
            {
               MessageBox.Show(LocalizationResource.SaveUDOToDBCmd_ErrorString1, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
               return;
            }

            IUserObjectsMD oUDOTable = m_saveSRFToDBDIConnection.GetBusinessObject<IUserObjectsMD>(BoObjectTypes.oUserObjectsMD);
            // GetByKey loads the UDO definition by its code. Update returning 0 means the SRF was
            // written, and any other value shows the failure message; a code that is not found
            // gets its own message.
            if (oUDOTable.GetByKey(UDOCode))
            {
                oUDOTable.FormSRF = SRF;
                if (oUDOTable.Update() == 0)
                {
                    MessageBox.Show(LocalizationResource.SaveUDOToDBCmd_SuccessfulString, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else
                {
                    MessageBox.Show(LocalizationResource.SaveUDOToDBCmd_ErrorString3, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                MessageBox.Show(LocalizationResource.SaveUDOToDBCmd_ErrorString2, LocalizationResource.MessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            
            // Reached after either result message, so the session ends here; only the
            // connect-failure path returns above without it.
            m_saveSRFToDBDIConnection.Disconnect();
        }

        /// <summary>
        /// Get UDO Code from b1f
        /// </summary>
        private string GetUDOCodeFromB1F()
        {
            LoadXml();

            // Takes the first form element; a missing element or attribute throws.
            string sUDOCode = xmlDoc.GetElementsByTagName(sFormElmt)[0].Attributes[UDOCode].Value;

            return sUDOCode;
        }

        /// <summary>
        /// Check whether the b1f is a UDO form
        /// </summary>
        private bool IsUDOFormXml()
        {
            LoadXml();

            string sFormType = xmlDoc.GetElementsByTagName(sFormElmt)[0].Attributes[sFormTypeTag].Value;

            return sFormType.StartsWith(UDOStr);
        }

        /// <summary>
        /// load xml
        /// </summary>
        private void LoadXml()
        {
            // Empty text leaves the previous document in place.
            if (!String.IsNullOrEmpty(m_udoB1fFileContent))
            {
                xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(m_udoB1fFileContent);
            }
        }

        /// <summary>
        /// Same check as the instance method, but on the given string and without touching xmlDoc;
        /// text that is not XML makes LoadXml throw.
        /// </summary>
        public static bool IsUDOFormXml(string udoFormContent)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(udoFormContent);

            string sFormType = xmlDocument.GetElementsByTagName(sFormElmt)[0].Attributes[sFormTypeTag].Value;

            return sFormType.StartsWith(UDOStr);
        }
    }
}
