/*
 * Query field with an FID and a user-facing CustomAlias, filled from a plain field by FromSQFI.
 */
namespace PrileNix.Common.Model
{	
	public class SysQueryFieldInfoEx : SysQueryFieldInfo
	{
		public	string							FID					=	string.Empty;
		public	string							CustomAlias			=	string.Empty;

		/// <summary>
		/// Copies the field data one member at a time, but not SysObjectState, UIDInfo or
		/// OwnerDefinedPID, and leaves FID unchanged; CustomAlias starts as the source alias.
		/// </summary>
		public	void FromSQFI( SysQueryFieldInfo sqfi)
		{
			ID					=	sqfi.ID				;
			SysQueryID			=	sqfi.SysQueryID		;
			Sequence			=	sqfi.Sequence		;
			FieldName			=	sqfi.FieldName		;
			TableName			=	sqfi.TableName		;
			RefSysQueryID		=	sqfi.RefSysQueryID	;
			LevelUID			=	sqfi.LevelUID		;
			FieldAlias			=	sqfi.FieldAlias		;
			DataType			=	sqfi.DataType		;
			DataTypeDescr		=	sqfi.DataTypeDescr	;
			PickerSeq			=	sqfi.PickerSeq		;
			bInView				=	sqfi.bInView		;
			bInSelectClause		=	sqfi.bInSelectClause;
			bInWhereClause		=	sqfi.bInWhereClause	;
			InsertSeq			=	sqfi.InsertSeq		;
			UpdateSeq			=	sqfi.UpdateSeq		;
			SelectSeq			=	sqfi.SelectSeq		;

			CustomAlias			=	sqfi.FieldAlias;
		}

		/// <summary>
		/// Returns CustomAlias rather than FieldAlias.
		/// </summary>
		public override string				ToString()			=>	CustomAlias;
	}
}
