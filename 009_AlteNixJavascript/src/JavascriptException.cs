/*
 * Carries a script error's message together with the script name and line where it occurred.
 */
using System;

namespace AlteNix.Javascript
{
	public class JavascriptException : Exception
	{
		private string mSource;
		private int mLine;

		public JavascriptException(string message, string source, int line) : base(message)
		{
			mSource = source;
			mLine = line;
		}

		/// <summary>
		/// Returns the script name passed to the constructor instead of the base exception's
		/// source.
		/// </summary>
		public override string Source
		{
			get
			{
				return mSource;
			}
		}

		public virtual int Line
		{
			get
			{
				return mLine;
			}
		}
	}
}
