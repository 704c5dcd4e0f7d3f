/*
 * Describes a stored binary: title, description, path, extension, type and size, its raw bytes in
 * BinaryData (null by default), creator and attach date, and two path strings. Nothing here keeps
 * BinarySize in step with BinaryData.Length.
 */
using Jalsario.Utility;

namespace PrileNix.Common.Model
{
	public class BinaryInfo : SysObjectInfo
	{
		new public const int				SQID				=	121;

		public	string						BinaryTitle			=	string.Empty;
		public	string						BinaryDesc			=	string.Empty;
		public	string						BinaryPath			=	string.Empty;
		public	int							BinaryType			=	-1;
		public	string						BinaryExt			=	string.Empty;
		public	byte[]						BinaryData			=	null;
		public	int							BinarySize			=	-1;
		public	int							CreatorID			=	-1;
		public	PersianDate					PDAttachDate		=	new PersianDate();
		public	bool	 					bEmbedded			=	false;

		public	string						Ex_ExtractedFile	=	string.Empty;
		public	string						LocalTempFile		=	string.Empty;
	}
}
