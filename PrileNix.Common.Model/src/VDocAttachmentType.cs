namespace PrileNix.Common.Model
{
	/// <summary>
	/// ObjTypeID of a cycle attachment: 1 a stored binary (file), 2 a form instance, as
	/// Logic Cycle.CreateCycle tells them apart.
	/// </summary>
	public class VDocAttachmentType
	{
		public const int	File		=	1;
	}
}
