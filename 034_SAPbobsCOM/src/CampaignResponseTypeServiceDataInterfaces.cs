/*
 * Selects which kind of data object CampaignResponseTypeService.GetDataInterface builds. The
 * values cross COM as integers, so they must not be renumbered.
 */
using System;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	[Guid("A52CBD6C-FDAC-48F8-A13B-66D2F1E87E7B")]
	public enum CampaignResponseTypeServiceDataInterfaces
	{
		// Fields
		crtsCampaignResponseType = 0,
		crtsCampaignResponseTypeParamsCollection = 1,
		crtsCampaignResponseTypeParams = 2
	}
}
