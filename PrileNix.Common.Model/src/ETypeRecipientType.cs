namespace PrileNix.Common.Model
{
	/// <summary>
	/// Recipient types of a cycle, with the values of RecipientType.
	/// </summary>
	public enum ETypeRecipientType
	{
		EOwner		=	RecipientType.Owner
	}
}
