/*
 * Comparison operators, implicitly numbered 0 (opcodeUndefined) through 8 (opcodeNotInRange);
 * member order sets the values sent over COM.
 */
using System;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
	[Guid("2C939B98-0E20-4085-8162-5F53FA2D359D")]
	public enum ApprovalTemplateOperationTypeEnum
	{
		opcodeUndefined,
		opcodeGreaterThan,
		opcodeGreaterOrEqual,
		opcodeLessThan,
		opcodeLessOrEqual,
		opcodeEqual,
		opcodeDoesNotEqual,
		opcodeInRange,
		opcodeNotInRange
	}
}
