/*
 * Selects which kind of object CampaignsService.GetDataInterface returns. COM receives these
 * integers as they are.
 */
using System;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	[Guid("371607CD-15A7-42E7-932D-E32B0C91255A")]
	public enum CampaignsServiceDataInterfaces
	{
		// Fields
		csCampaign = 0,
		csCampaignsParams = 1,
		csCampaignParams = 2
	}
}
