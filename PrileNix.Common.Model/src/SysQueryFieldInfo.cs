/*
 * Metadata for one SysQuery field: names, alias, DbType, and per-clause flags and sequence
 * numbers.
 */
using System;
using System.Data;

namespace PrileNix.Common.Model
{	
	public class SysQueryFieldInfo : SysObjectInfo
	{
		public int								SysQueryID			=	-1;
		public int								Sequence			=	-1;
		public string							FieldName			=	string.Empty;
		public string							TableName			=	string.Empty;
		public int								RefSysQueryID		=	-1;
		public string							FieldAlias			{ get; set; }	=	string.Empty;
		public int								LevelUID			=	0;
		public System.Data.DbType				DataType;
		public string							DataTypeDescr		=	string.Empty;
		public int								PickerSeq			=	-1;
		public bool								bInView				=	false;
		public bool								bInSelectClause		=	false;
		public bool								bInWhereClause		=	false;
		public int								InsertSeq			=	-1;
		public int								UpdateSeq			=	-1;
		public int								SelectSeq			=	-1;

		public string FieldNameModelEQ
		{
			get
			{
				// Date and DateTime fields map to their model name by dropping the last two
				// characters and prefixing "PD": a field "RegDateXX" gives "PDRegDate"; a name
				// under two characters makes Substring throw.
				if (DataType == DbType.DateTime || DataType == DbType.Date)
					return	"PD" + FieldName.Substring(0, FieldName.Length - 2);
				else
					return FieldName;
			}
		}

		/// <summary>
		/// Shallow copy: the clone shares the inherited SysObjectState and UIDInfo objects with the
		/// source.
		/// </summary>
		public SysQueryFieldInfo Clone()					=>	(SysQueryFieldInfo) MemberwiseClone();
	}
}
