/*
 * Cancellation status codes sent to COM as integers 0, 1 and 2, so they must not be renumbered.
 */
using System;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	[Guid("B7BAD37F-FD45-4EF4-9D82-A81A11F743F1")]
	public enum CancelStatusEnum
	{
		// Fields
		csYes = 0,
		csNo = 1,
		csCancellation = 2
	}
}
