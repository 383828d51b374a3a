using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SAPbobsCOM;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace talsaFen.Tests
{
    /// <summary>
    /// The designer's user at the add-in's dialogs, on the company database (B1_DB_SERVER,
    /// B1_DB_NAME, B1_DB_USER, B1_DB_PASSWORD; by default 127.0.0.1:3306, SBODEMO, b1, b1) emptied
    /// with reports.sql. While a command runs, a timer hands the dialog on top to the test's script;
    /// the login dialog and message boxes it answers itself. Passwords are tried in turn. Each
    /// user logs in for the first time (no saved preferences).
    /// </summary>
    public sealed class User : IDisposable
    {
        public static readonly string Server = Setting("B1_DB_SERVER", "127.0.0.1:3306");
        public static readonly string Database = Setting("B1_DB_NAME", "SBODEMO");
        public static readonly string DbUser = Setting("B1_DB_USER", "b1");
        public static readonly string DbPassword = Setting("B1_DB_PASSWORD", "b1");

        private readonly Timer timer = new Timer { Interval = 150 };
        public readonly Queue<string> Passwords = new Queue<string>(new[] { "manager" });
        /// <summary>
        /// The type names of the dialogs shown, in order, each once.
        /// </summary>
        public readonly List<string> Dialogs = new List<string>();
        public Func<Form, bool> Script = form => false;
        public DialogResult Answer = DialogResult.OK;
        private Form busy;
        /// <summary>
        /// What went wrong in the scripts; the dialog it happened on is closed.
        /// </summary>
        public readonly List<Exception> Errors = new List<Exception>();

        public User()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
            Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            Company = Connect();
            Recordset recordset = (Recordset)Company.GetBusinessObject(BoObjectTypes.BoRecordset);
            foreach (string statement in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports.sql")).Split(';'))
            {
                if (statement.Trim() != "")
                {
                    recordset.DoQuery(statement);
                }
            }
            Report = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rpt");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Invoice.rpt"), Report);
            timer.Tick += delegate { Act(); };
            timer.Start();
        }

        public SAPbobsCOM.Company Company { get; private set; }

        /// <summary>
        /// A copy of the sample report, as the designer has it open.
        /// </summary>
        public string Report { get; private set; }

        public static SAPbobsCOM.Company Connect()
        {
            SAPbobsCOM.Company company = new CompanyClass { Server = Server, CompanyDB = Database, DbUserName = DbUser, DbPassword = DbPassword };
            if (company.Connect() != 0)
            {
                throw new InvalidOperationException(company.GetLastErrorDescription());
            }
            return company;
        }

        private static string Setting(string name, string defaultValue)
        {
            return Environment.GetEnvironmentVariable(name) ?? defaultValue;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public string Scalar(string query)
        {
            Recordset recordset = (Recordset)Company.GetBusinessObject(BoObjectTypes.BoRecordset);
            recordset.DoQuery(query);
            return recordset.EoF ? null : Convert.ToString(recordset.Fields.Item(0).Value);
        }

        /// <summary>
        /// The timer does not tick again while its handler runs, so the dialog on top is handled
        /// from the message loop, where a dialog it opens gets the timer's ticks.
        /// </summary>
        private void Act()
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Enabled);
            if (form == null || ReferenceEquals(form, busy))
            {
                return;
            }
            if (!ReferenceEquals(form.Tag, this))
            {
                form.Tag = this;
                Dialogs.Add(form.GetType().Name);
            }
            busy = form;
            form.BeginInvoke(new Action(() =>
            {
                try
                {
                    if (Script(form))
                    {
                    }
                    else if (form is FormB1LogIn)
                    {
                        LogIn(form);
                    }
                    else if (form.GetType().Name == "MessageBoxForm")
                    {
                        form.DialogResult = Answer;
                    }
                }
                catch (Exception e)
                {
                    Errors.Add(e);
                    form.Close();
                }
                finally
                {
                    busy = null;
                }
            }));
        }

        /// <summary>
        /// Server step first (the server type offered, the database login shown), then the company,
        /// user and next password.
        /// </summary>
        private void LogIn(Form form)
        {
            ComboBox companies = Find<ComboBox>(form, "comboBoxComanyDB");
            if (!companies.Enabled)
            {
                Find<TextBox>(form, "textBoxLicenseServer").Text = "";
                Find<TextBox>(form, "textBoxServer").Text = Server;
                if (Find<Panel>(form, "panelDBCredential").Height == 0)
                {
                    Find<Button>(form, "buttonCredential").PerformClick();
                }
                Find<TextBox>(form, "textBoxDBUserName").Text = DbUser;
                Find<TextBox>(form, "textBoxDBPassword").Text = DbPassword;
                Find<Button>(form, "buttonConnectToServer").PerformClick();
                return;
            }
            companies.SelectedItem = companies.Items.Cast<string>().Single(name => string.Equals(name, Database, StringComparison.OrdinalIgnoreCase));
            Find<TextBox>(form, "textBoxUserName").Text = "manager";
            Find<TextBox>(form, "textBoxPassword").Text = Passwords.Count > 1 ? Passwords.Dequeue() : Passwords.Peek();
            Find<Button>(form, "buttonOK").PerformClick();
        }

        public void Dispose()
        {
            timer.Dispose();
            File.Delete(Report);
        }
    }
}
