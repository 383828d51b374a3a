namespace DrataZo.Common.B1Connection
{
    using System;
    using System.IO;
    using System.IO.Pipes;
    using System.Threading;

    /// <summary>
    /// The pipe the ERP client writes its requests to (such as an EditSysFormInf message asking the
    /// designer to edit a system form). Listening starts with the first handler; each connection
    /// carries one message, which is handed to OnB1PipeMessage on the listening thread.
    /// </summary>
    public class NamedPipeForB1
    {
        public const string PipeName = "DrataZo.B1Pipe";

        private static NamedPipeForB1 m_instance;
        private B1PipeMessageHandler m_handler;
        private Thread m_listener;
        private NamedPipeServerStream m_pipe;
        private volatile bool m_stopped;

        private NamedPipeForB1()
        {
        }

        public static NamedPipeForB1 Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new NamedPipeForB1();
                }

                return m_instance;
            }
        }

        public event B1PipeMessageHandler OnB1PipeMessage
        {
            add
            {
                m_handler += value;
                if (m_listener == null)
                {
                    m_listener = new Thread(Listen) { IsBackground = true, Name = PipeName };
                    m_listener.Start();
                }
            }
            remove
            {
                m_handler -= value;
            }
        }

        private void Listen()
        {
            while (!m_stopped)
            {
                try
                {
                    using (m_pipe = new NamedPipeServerStream(PipeName, PipeDirection.In, 1))
                    {
                        m_pipe.WaitForConnection();
                        string message = new StreamReader(m_pipe).ReadToEnd();
                        B1PipeMessageHandler handler = m_handler;
                        if (!m_stopped && handler != null && message.Length > 0)
                        {
                            handler(message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (!m_stopped)
                    {
                        Log.Instance.LogInfo(ex.ToString());
                        Thread.Sleep(1000);
                    }
                }
            }
        }

        /// <summary>
        /// Ends the listening thread; a connection being read is dropped.
        /// </summary>
        public void StopListening()
        {
            m_stopped = true;
            NamedPipeServerStream pipe = m_pipe;
            if (pipe != null)
            {
                pipe.Dispose();
            }
        }
    }
}
