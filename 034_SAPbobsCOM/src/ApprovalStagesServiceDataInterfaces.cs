/*
 * Chooses which data object GetDataInterface returns; values are 0 and 1.
 */
using System;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	[Guid("849892DB-B687-4CCA-9AF2-97A9468911A1")]
	public enum ApprovalStagesServiceDataInterfaces
	{
		assdiApprovalStageParams,
		assdiApprovalStage
	}
}
