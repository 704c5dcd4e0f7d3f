/*
 * Dock targets numbered 1 to 3: folder, main and detail areas.
 */
namespace PrileNix.Common.Model
{
	public enum EDockModeBC
	{
		Folder	=	1,
		Main	=	2,
		Detail	=	3
	}
}
