using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace talsaFen
{
    /// <summary>
    /// utility class to trace a message on debug compile configuration
    /// </summary>
    /// <remarks>
    /// in the command line, you can see the debug log in Visual Studio's Output view
    /// The used tracing method is almost similar to Excel's Immediate view (Ctrl+G)
    /// in VBA's development window.
    /// </remarks>
    class DEBUG
    {
        /// <summary>
        /// With the Conditional attribute, calls to these methods are dropped entirely outside
        /// DEBUG builds, including evaluation of their arguments.
        /// </summary>
        [Conditional("DEBUG")]
        public static void Trace(string msg)
        {
            System.Diagnostics.Trace.WriteLine(msg);
        }
        [Conditional("DEBUG")]
        public static void TraceCurrentTimeStamp(string msg)
        {
            System.DateTime t=System.DateTime.Now;
            // Parts are not zero-padded, so 9:05:03.007 prints as 9:5:3:7.
            string timestamp = t.Hour.ToString() + ":" + t.Minute.ToString() + ":" + t.Second.ToString() + ":" + t.Millisecond.ToString();
            System.Diagnostics.Trace.WriteLine(timestamp + " --- " + msg);
        }
    }
}
