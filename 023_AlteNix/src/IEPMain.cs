/*
 * Runs a Windows Forms message loop with no form, so the add-on stays alive only through the
 * client's events. The static interpreter is created during the class's static initialization,
 * before Main uses the timer; creating it connects to the client and runs the startup scripts. A
 * one-minute timer asks the interpreter to clear timer messages, and exiting the loop makes the
 * interpreter remove its menu.
 */
using System;
using System.Windows.Forms;


namespace AlteNix
{
    internal class IEPMain
    {
        public static string UserFolder
        {
            get
            {
                // Every read checks for the folder and creates it if needed, so callers can write
                // into the returned path without creating it first.
                string myfolds = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\SAP\SAP JalbeVio";
                if (!System.IO.Directory.Exists(myfolds))
                {
                    System.IO.Directory.CreateDirectory(myfolds);
                }
                return myfolds;
            }
        }

        public static string SettingConfigPath
        {
            get
            {
                string settingPath = UserFolder + "\\EVBETIXScriptEngineSettings.xml";
                return settingPath;
            }
        }

        public static ScriptInterpreter interpreter = new ScriptInterpreter();

        static System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        [STAThread]
        static void Main()
        {
            try
            {
                // 60000 ms means RemoveWindowsMessage runs once a minute; a Forms timer ticks
                // through the message loop that Application.Run starts below.
                timer.Interval = 60000;
                timer.Tick += new EventHandler(timer_Tick);
                timer.Start();
                Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
                // Blocks until Application.Exit is called, which the client's shutdown event does;
                // ApplicationExit then removes the menu.
                Application.Run();
            }
            catch (SystemException ex)
            {
                Util.Log.Instance.LogInfo(ex.Message);
            }
            catch (System.Exception e)
            {
                Util.Log.Instance.LogInfo(e.Message);
            }
        }

        private static void timer_Tick(object sender, EventArgs e)
        {
            interpreter.RemoveWindowsMessage();
        }

        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            interpreter.RemoveMenu();
        }


    }
}
