namespace BELLERIA.Runtime
{
	using System;

	/// <summary>
	/// Thrown when no signature instance exists for the requested signature method.
	/// </summary>
	public class SignatureMethodNotFound : Exception
	{
		/// <summary>
		/// The message includes the method's enum name or number so the caller can see what was
		/// requested.
		/// </summary>
		public SignatureMethodNotFound(SignatureMethod method)
			: base(string.Format("Invalid signature method! method: {0}", method))
		{
		}
	}
}
