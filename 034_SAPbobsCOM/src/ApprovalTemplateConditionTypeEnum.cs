/*
 * Approval template condition kinds, implicitly numbered 0 (atctUndefined) to 12
 * (atctVariancePercent); these numbers cross COM, so reordering changes their meaning.
 */
using System;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	[Guid("0E11C69A-9A97-4E3B-A1E8-EF56E0FA1D60")]
	public enum ApprovalTemplateConditionTypeEnum
	{
		atctUndefined,
		atctDeviationFromCreditLine,
		atctDeviationFromObligo,
		atctGrossProfitPercent,
		atctDiscountPercent,
		atctDeviationFromBudget,
		atctTotalDocument,
		atctItemCode,
		atctTotalLine,
		atctCountedQuantity,
		atctQuantity,
		atctVariance,
		atctVariancePercent
	}
}
