using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class SysObjectState
	{
		/// <summary>
		/// Starts as Unknown, so IsInitialized is false until Value is assigned.
		/// </summary>
		private	EObjectState			objectState				=	EObjectState.Unknown;

		/// <summary>
		/// Gets or sets a value indicating if this BusinessBase is different from the database.
		/// </summary>
		public virtual EObjectState		Value					
		{
			get { return objectState;  }
			set 
			{ 
				EObjectState	prvTvalue	=	objectState;
				EObjectState	curValue	=	value;

				// Once the state is New, a later Dirty assignment is ignored and the object stays
				// New. Any other assignment replaces it.
				if (prvTvalue == EObjectState.New && curValue == EObjectState.Dirty)
					objectState = prvTvalue;
				else
					objectState = curValue;
			}
		}

		/// <summary>
		/// Bit test. A combined value such as New | Dirty answers true for either bit, and passing
		/// 0 always gives false.
		/// </summary>
		public bool			Is( EObjectState	val )
		{
			if ( (objectState & val) != 0 )
				return true;
			else
				return false;
		}

		/// <summary>
		/// Gets a value indicating whether this  is New .
		/// </summary>
		public	bool		IsUnknown			=>	Is(EObjectState.Unknown);
		public	bool		IsNew				=>	Is(EObjectState.New);
		public	bool		IsClean				=>	Is(EObjectState.Clean);
		public	bool		IsDirty				=>	Is(EObjectState.Dirty);
		public	bool		IsDeleted			=>	Is(EObjectState.Deleted);
		/// <summary>
		/// A combined value that still contains the Unknown bit does not count as initialized.
		/// </summary>
		public	bool		IsInitialized		=>	!IsUnknown;
	}
}
