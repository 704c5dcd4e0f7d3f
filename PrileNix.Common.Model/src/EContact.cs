namespace PrileNix.Common.Model
{
	/// <summary>
	/// Detail SysQuery that records who may read a form: the readers (txRead), the same 15 that
	/// Logic HelperLCommon.GetFormReaderCriteria writes.
	/// </summary>
	public enum EContact
	{
		User		=	ReadInfo.SQID
	}
}
