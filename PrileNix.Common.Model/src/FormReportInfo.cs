/*
 * Report definition tied to a SysQuery: report and creator IDs, a public flag, a file path and a
 * description.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class FormReportInfo : SysObjectInfo
	{
		new public const int				SQID				=	114;

		public	int							SysQueryID			=	-1;
		public	int							ReportID			=	-1;
		public	int							CreatorID			=	-1;
		public	bool						IsPublic			=	false;
		public	string						FilePath			=	string.Empty;
		public	string						Descr				=	string.Empty;
	}
}
