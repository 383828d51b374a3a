/*
 * Exposes an external-command add-in to the Crystal Reports host. B1CommandDll gives the host
 * B1CommandImpl descriptors and sends each invoked command ID to a single Worker. Its constructor
 * reads a product locale from the current user's registry suite entries and switches StringTable's
 * language. Because of that, the names and descriptions that getAllCommands builds later come out
 * localized. getAllCommands offers only Save when the worker reports a translated state, and five
 * commands otherwise. doCommand sets the worker's report file from the first argument before each
 * dispatch, and terminate disposes the worker and sets it to null.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Globalization;
using BusinessObjects.CrystalReports.DotNetExternalCommand;
using Microsoft.Win32;

namespace talsaFen
{
    #region B1CommandImpl
    /// <summary>
    /// Value holder that describes one command to the host. Each getter returns what the
    /// constructor received, except getMenuType, which returns the same fixed value for every
    /// command.
    /// </summary>
    public class B1CommandImpl : ICommand
    {
        String name;
        int commandID;
        Bitmap bitmap;
        Bitmap largeBitmap;
        String description;

        public B1CommandImpl(String name_, int commandID_, Bitmap bitmap_, Bitmap largeBitmap_, String description_)
        {
            name = name_;
            commandID = commandID_;
            bitmap = bitmap_;
            largeBitmap = largeBitmap_;
            description = description_;
        }

        #region ICommand Members

        public String getDisplayName()
        {
            return name;
        }

        public int getCommandID()
        {
            return commandID;
        }

        public Bitmap getBitmap()
        {
            return bitmap;
        }

        public Bitmap getLargeBitmap()
        {
            return largeBitmap;
        }

        public String getDescription()
        {
            return description;
        }

        /// <summary>
        /// The same menu type is reported for every command, whatever its ID.
        /// </summary>
        public int getMenuType()
        {
            return 8;
        }

        #endregion
    }
    #endregion

    #region B1CommandDll
    public class B1CommandDll : ICommandDll
    {
        /// <summary>
        /// One Worker serves every command for the life of this object. doCommand overwrites its
        /// ReportFile on each call, so successive commands share that state until terminate
        /// releases it.
        /// </summary>
        private Worker worker = new Worker();

        #region public methods

        /// <summary>
        /// The locale has to be applied here, before getAllCommands runs, because that method loads
        /// its strings from StringTable at call time.
        /// </summary>
        public B1CommandDll()
        {
            SetAddinLocale();
        }

        /// <summary>
        /// Builds new descriptors and bitmaps on every call, based on worker.IsTranslatedState at
        /// that moment. True gives a one-element array with Save only. False gives Save, SaveAs,
        /// Preview, ModifyTranslation and LogOff, in that order.
        /// </summary>
        public ICommand[] getAllCommands()
        {
            String asSave = StringTable.GetInstance().LoadString(StringTable.Save);
            String asSaveDesc = StringTable.GetInstance().LoadString(StringTable.SaveDescription);

            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // Icons come from embedded resources named by namespace and folder. If the resource
            // name does not match, the stream is null and this constructor throws.
            Bitmap bmpSave = new Bitmap(myAssembly.GetManifestResourceStream("talsaFen.Icons.Save.png"));

            ICommand[] commands = null;

            if (worker.IsTranslatedState == true)
            {
                commands = new ICommand[] 
            {
                new B1CommandImpl(asSave,(int)CommandID.Save, bmpSave,null, asSaveDesc),
            };
            }
            else
            {
                // The other four strings and icons are loaded only on this branch, so the
                // translated state never reads those resources.
                String asSaveAs = StringTable.GetInstance().LoadString(StringTable.SaveAs);
                String asSaveAsDesc = StringTable.GetInstance().LoadString(StringTable.SaveAsDescription);
                Bitmap bmpSaveAs = new Bitmap(myAssembly.GetManifestResourceStream("talsaFen.Icons.SaveAs.png"));
                String asPreview = StringTable.GetInstance().LoadString(StringTable.Preview);
                String asPreviewDesc = StringTable.GetInstance().LoadString(StringTable.PreviewDescription);
                Bitmap bmpPreview = new Bitmap(myAssembly.GetManifestResourceStream("talsaFen.Icons.Preview.png"));
                String asModifyTranslation = StringTable.GetInstance().LoadString(StringTable.ModifyTranslation);
                String asModifyTranslationDesc = StringTable.GetInstance().LoadString(StringTable.ModifyTranslationDescription);
                Bitmap bmpTranslate = new Bitmap(myAssembly.GetManifestResourceStream("talsaFen.Icons.Translate.png"));
                String asLogoff = StringTable.GetInstance().LoadString(StringTable.LogOff);
                String asLogoffDesc = StringTable.GetInstance().LoadString(StringTable.LogOffDescription);
                Bitmap bmpLogoff = new Bitmap(myAssembly.GetManifestResourceStream("talsaFen.Icons.LogOff.png"));

                commands = new ICommand[] 
            {
                new B1CommandImpl(asSave,(int)CommandID.Save, bmpSave,null, asSaveDesc),
                new B1CommandImpl(asSaveAs,(int)CommandID.SaveAs, bmpSaveAs,null, asSaveAsDesc),
                new B1CommandImpl(asPreview,(int)CommandID.Preview, bmpPreview,null, asPreviewDesc),
                new B1CommandImpl(asModifyTranslation,(int)CommandID.ModifyTranslation, bmpTranslate,null, asModifyTranslationDesc),
                new B1CommandImpl(asLogoff, (int)CommandID.LogOff, bmpLogoff,null,asLogoffDesc),
            };
            }

            return commands;
        }

        /// <summary>
        /// Returns 0 when a save reports that the host should quit, and 5 otherwise. Preview,
        /// ModifyTranslation, LogOff and unknown IDs always return 5 because bQuit stays false.
        /// </summary>
        public int doCommand(int CmdID, Object[] arguments)
        {
            bool bQuit = false;
            try
            {
                // The first argument is cast to string before the switch. A null or empty array,
                // or a non-string first element, therefore throws here and reaches the generic
                // Exception handler, even for an unknown CmdID.
                worker.ReportFile = (String)arguments[0];

                switch (CmdID)
                {
                    case (int)CommandID.Save:
                        // Save and SaveAs differ only in the flag passed to worker.Save, and the
                        // boolean it returns becomes the quit decision.
                        bQuit = worker.Save(false);
                        break;
                    case (int)CommandID.SaveAs:
                        bQuit = worker.Save(true);
                        break;
                    case (int)CommandID.Preview:
                        worker.Preview();
                        break;
                    case (int)CommandID.ModifyTranslation:
                        worker.Translate();
                        break;
                    case (int)CommandID.LogOff:
                        worker.Logoff();
                        break;
                    default:
                        break;
                }
                
                // The success message appears only when Save or SaveAs returned without throwing.
                // A CancelException skips it and falls into the empty handler, so cancellation is
                // silent and the method returns 5.
                if ((CmdID == (int)CommandID.Save) || (CmdID == (int)CommandID.SaveAs))
                {
                    string m_saveSuccessfulString = StringTable.GetInstance().LoadString(StringTable.SaveSuccessful);
                    MessageBox.Show(m_saveSuccessfulString, StringTable.CrystalReports, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (CancelException)
            {
            }
            catch (PermissionException exp)
            {
                // Each known failure is shown to the user and then rethrown wrapped in
                // DotNetExternalCommandException, with the original as the inner exception, so the
                // host also receives it.
                String msg = StringTable.GetInstance().LoadString(StringTable.PermissionException);
                MessageBox.Show(msg, StringTable.SAPJalbeVio, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new DotNetExternalCommandException(msg, exp);
            }
            catch (UnknownException ue)
            {
                // Only this handler appends the inner exception's message to the localized text.
                String msg = StringTable.GetInstance().LoadString(StringTable.UnkownException) + ue.Message;
                MessageBox.Show(msg, StringTable.SAPJalbeVio, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new DotNetExternalCommandException(msg, ue);
            }
            catch (NotLoggedOnException nle)
            {
                String msg = StringTable.GetInstance().LoadString(StringTable.NotLoggedOnException);
                MessageBox.Show(msg, StringTable.SAPJalbeVio, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new DotNetExternalCommandException(msg, nle);
            }
            catch (Exception ex)
            {
                // Fallback for any other exception: its raw message is used both in the dialog and
                // in the wrapped exception.
                MessageBox.Show(ex.Message, StringTable.SAPJalbeVio, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new DotNetExternalCommandException(ex.Message, ex);
            }

            if (bQuit)
                return 0;
            else
                return 5;
            
        }

        /// <summary>
        /// The version is ignored and 0 is returned for any value.
        /// </summary>
        public int initialize(ushort version)
        {
            return 0;
        }

        public String getLastErrorString()
        {
            return null;
        }

        public String getDisplayName()
        {
            return StringTable.SAPJalbeVio;
        }

        public void terminate()
        {
            // The null check makes a second terminate call do nothing.
            if (worker != null)
            {                
                worker.Dispose();
                worker = null;
            }
        }

        /// <summary>
        /// Reports 0 for every command ID and argument set.
        /// </summary>
        public int canDoCommand(int CmdID, Object[] arguments)
        {
            return 0;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Scans the subkeys of the current user's vendor key whose names start with "suite " in
        /// any case. It parses the rest of the name as a number and, when that number exceeds
        /// curVersion, reads LanguageOptions\ProductLocale. Example: "Suite 11.5" gives 11.5 &gt;
        /// 0, so its locale is read and curVersion becomes 11.5. Returns null when the vendor key
        /// is absent or no entry yields a locale.
        /// </summary>
        private string GetDefaultLocale()
        {
            String locale = null;
            float curVersion = 0;
            RegistryKey hcukSuitePath = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Business Objects");
            if (hcukSuitePath == null)
                return null;
            string[] suiteNames = hcukSuitePath.GetSubKeyNames();
            foreach (string suiteName in suiteNames)
            {
                RegistryKey subKey = null;
                try
                {
                    string lsuiteName = suiteName.ToLower();

                    if (lsuiteName.StartsWith("suite "))
                    {
                        // The substring is taken from the original name, not the lowercased copy;
                        // only the prefix test ignores case.
                        lsuiteName = suiteName.Substring("suite ".Length);
                        // en-US number formatting makes a value like "12.5" parse the same way
                        // whatever the user's culture is.
                        NumberFormatInfo numInfo = CultureInfo.GetCultureInfo("en-US").NumberFormat;
                        // A non-numeric suffix makes float.Parse throw. The catch below absorbs it
                        // and the loop moves on to the next subkey.
                        float newVersion = float.Parse(lsuiteName, numInfo);

                        if (curVersion < newVersion)
                        {
                            subKey = hcukSuitePath.OpenSubKey(suiteName + "\\" + "LanguageOptions");
                            // A missing LanguageOptions key or ProductLocale value throws here and
                            // is absorbed by the catch, leaving locale as it was.
                            locale = subKey.GetValue("ProductLocale").ToString();
                        }
                        curVersion = newVersion;
                    }
                }
                catch (Exception e)
                {
                    string msg1 = e.Message;
                }
                finally
                {
                    // Closes the per-suite subkey whether or not parsing succeeded.
                    if (subKey != null)
                        subKey.Close();
                }
            }
            hcukSuitePath.Close();

            return locale;
        }

        /// <summary>
        /// Expects the registry value to be a decimal LCID. For example, 1033 becomes a CultureInfo
        /// whose Name is en-US, and that name is what StringTable switches to. A non-numeric value
        /// makes int.Parse throw out of the constructor.
        /// </summary>
        private void SetAddinLocale()
        {
            string loc = GetDefaultLocale();
            if (loc != null)
            {
                int LCID = int.Parse(loc);
                CultureInfo ci = new CultureInfo(LCID);
                StringTable.GetInstance().ChangeLanguage(ci.Name);
            }
        }
        #endregion
    }
    #endregion

}
