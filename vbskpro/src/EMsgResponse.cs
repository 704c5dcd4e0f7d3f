/*
 * Declares a COM-visible enumeration of three message response values, numbered 0 to 2.
 */
using System.Runtime.InteropServices;

namespace vbskpro
{
	[Guid("48B12E08-BDCE-46DB-B2B8-021419D3B410")]
	public enum EMsgResponse
	{
		emrConsume = 0,
		emrPostProcess = 1,
		emrPreprocess = 2
	}
}
