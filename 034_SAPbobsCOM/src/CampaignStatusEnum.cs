/*
 * Campaign status codes passed to COM as integers: open is 0, finished is 1, canceled is 2.
 */
using System;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	[Guid("E0A39464-1EA6-4833-B37B-13DFF67C7286")]
	public enum CampaignStatusEnum
	{
		// Fields
		csOpen = 0,
		csFinished = 1,
		csCanceled = 2
	}
}
