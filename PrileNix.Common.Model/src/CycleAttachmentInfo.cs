/*
 * Links one cycle to an attached object by object ID, class and type, with a description;
 * AttachmentType is a struct that only holds two int constants.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class CycleAttachmentInfo : SysObjectInfo
	{
		new public const int				SQID				=	7;
		public	int							CycleID				=	-1;
		public	int							ObjID				=	-1;
		public	int							ObjClassID			=	-1;
		public	int							ObjTypeID			=	-1;
		public	string						Descr				=	string.Empty;
		public	string						Ex_Filename			=	string.Empty;
	}
	
	public struct AttachmentType
	{
		public	const int	File			=	1;
		public	const int	DObject			=	2;
	}
}
