/*
 * Declares a resolver delegate that maps a name to a FunctionSignature, and function category
 * codes with ERROR as zero.
 */
using System.Xml.XPath;

namespace BELLERIA.Runtime.Formula
{
	public delegate FunctionSignature FunctionSignatureResolver(string name);

	public enum FunctionType
	{
		ERROR = 0,
		XPATH1 = 1,
		XSLT1 = 2,
		EXSLT = 3,
		FDEXT1 = 4,
		EXTOBJ = 5,
		XSLT_TEMPLATE = 6,
		USER = 7,
	};
}
