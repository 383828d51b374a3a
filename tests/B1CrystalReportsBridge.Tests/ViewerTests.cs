/*
 * Drives a full preview through the report bridge. It loads the invoice definition, sets login and
 * parameter, registers two callbacks, renders, shows the viewer form and then clicks its
 * hyperlink. The callbacks are turned into raw function pointers as a native host would pass them.
 * The delegates behind those pointers stay in a list that is kept reachable until the end of the
 * test, so the pointers stay valid. All walks the viewer's control tree so the test can find the
 * page text box and the link label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace B1CrystalReportsBridge.Tests
{
    public class ViewerTests
    {
        delegate void HostCallback(IntPtr userData, IntPtr unused);

        /// <summary>
        /// A function pointer as the native host passes it; it is made over the bridge's own callback
        /// type, since Mono hands back the managed delegate the pointer came from.
        /// </summary>
        static IntPtr HostFunction(HostCallback callback, List<Delegate> keepAlive)
        {
            // The nested handler type is looked up by name through reflection. CreateDelegate
            // binds the callback's Invoke to it, so both signatures must match.
            Type handler = typeof(CRReport).Assembly.GetType("B1CrystalReportsBridge.B1CrystalReportsEvent+B1CREventHandler");
            Delegate function = Delegate.CreateDelegate(handler, callback, "Invoke");
            keepAlive.Add(function);
            // The keepAlive entry stops the delegate from being collected while the bridge still
            // holds its pointer.
            return Marshal.GetFunctionPointerForDelegate(function);
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Depth first, each control before its children, and every control in the tree appears
            // once.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        [Fact]
        public void PreviewShowsThePagesAndRaisesPreviewFinishedAndTheLinkButton()
        {
            string folder = Reports.Folder();
            ICRReport report = new CRReport();
            report.SetLoginInfo("sqlsrv", "SBODEMO", "sa", "secret", "SQL Server Native Client 11.0", false, false);
            report.Load(Reports.Write(folder, "Invoice.rpt", Reports.Invoice));
            report.SetParameterValue("DocKey@", 1);
            IntPtr finished = IntPtr.Zero, linked = IntPtr.Zero;
            List<Delegate> keepAlive = new List<Delegate>();
            report.SetViewerStyle(2);
            report.SetViewerLanguage(1033);
            // Each callback stores the user data it receives, so the distinct values 7 and 9 show
            // which event fired with which data.
            report.SetPreviewFinishedEvent(HostFunction((data, unused) => finished = data, keepAlive), new IntPtr(7));
            report.SetLinkButtonEvent(HostFunction((data, unused) => linked = data, keepAlive), new IntPtr(9));

            Assert.NotEqual(IntPtr.Zero, report.PrintPreview());
            Assert.Equal(1, report.GetTotalPages());
            report.ShowViewer();
            // Lets queued window messages run before the asserts read the events' results.
            Application.DoEvents();

            Assert.Equal(new IntPtr(7), finished);
            Form viewer = Application.OpenForms.Cast<Form>().Single(f => f is B1CrystalReportsWinViewer);
            Assert.Contains("Alpha  20240315", All(viewer).OfType<TextBox>().Single().Text);
            LinkLabel button = All(viewer).OfType<LinkLabel>().Single();
            // OnLinkClicked is not public, so reflection raises the click as a user's click would.
            // That reaches the bridge's link handler, which fires the callback with 9.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(button, new object[] { new LinkLabelLinkClickedEventArgs(button.Links[0]) });
            Assert.Equal(new IntPtr(9), linked);
            ILinkButtonInfo info = report.GetLinkButtonInfo();
            Assert.Equal(new[] { "OINV", "1" }, new[] { info.InfoTable, info.InfoKey });
            Assert.True(report.IsMainReportActive());

            report.Close();
            // Keeps the delegate list reachable up to this point, after every callback the test
            // expects.
            GC.KeepAlive(keepAlive);
        }
    }
}
