namespace PrileNix.Common.Logic
{
	public enum EPermissionMode : int
	{
		PerSystem = 1,
		PerItem = 2,
	}
}
