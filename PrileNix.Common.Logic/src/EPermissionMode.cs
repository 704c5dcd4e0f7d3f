namespace PrileNix.Common.Logic
{
	public enum EPermissionMode : int
	{
		PerSystem = 1,
		PerItem = 2,
		// Names the forms use for the same two modes.
		PERMISSION_PER_SYSTEM = PerSystem,
		PERMISSION_PER_ITEM = PerItem,
		SubSystem = PerSystem,
	}
}
