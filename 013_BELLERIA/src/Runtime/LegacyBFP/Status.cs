/*
 * Carries a status code, a message format string and its arguments, and ErrorStatus adds an
 * optional exception.
 */
using System;
using System.Collections;


namespace BELLERIA.Runtime.LegacyBFP
{
	public class Status
	{
		public string Code
		{
			get
			{
				return strCode;
			}
			set
			{
				strCode = value;
			}
		}

		public ArrayList Arguments
		{
			get
			{
				return alArguments;
			}
		}

		public string Message
		{
			get
			{
				return strMessage;
			}
			set
			{
				strMessage = value;
			}
		}

		public string ToString()
		{
			string msg = string.Empty;

			// Message is a composite format string filled from Arguments; for example, 'File {0}
			// missing' with argument 'a.txt' gives 'File a.txt missing'.
			msg = string.Format(strMessage, alArguments.ToArray());   
			return msg;
		}

		public Status()
		{
			alArguments = new ArrayList();
		}
        
		private string strCode;
		private ArrayList alArguments;
		private string strMessage;
	}
	public class ErrorStatus:Status
	{
		public Exception InnerException
		{
			get
			{
				return exception;
			}
		}

		public ErrorStatus()
		{
			exception = null;
		}

		public ErrorStatus( Exception e)
		{
			exception = e;
		}
		private Exception exception;
	}
}
