/*
 * Callback signatures for plain notification, percentage progress and exception reporting.
 */
using System;

namespace BELLERIA.Runtime.LegacyBFP{
	public delegate void NotifyHandler();
    public delegate void ProgressChangeHandler(int iPercentage);
    public delegate void ErrorHandler(Exception e);
}
