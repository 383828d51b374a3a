/*
 * Contact channel codes for a campaign, numbered 0 to 7. COM receives these exact integers, so
 * values and order must stay fixed.
 */
using System;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	[Guid("3FD33D39-F32E-444C-B29D-6D58DAC6F17D")]
	public enum CampaignTypeEnum
	{
		// Fields
		ctEmail = 0,
		ctMail = 1,
		ctFax = 2,
		ctPhoneCall = 3,
		ctMeeting = 4,
		ctSMS = 5,
		ctWeb = 6,
		ctOthers = 7
	}
}
