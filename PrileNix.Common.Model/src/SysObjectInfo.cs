/*
 * Base for stored model objects: ID (which PID aliases), a per-instance SysObjectState starting
 * Unknown, an optional FormUIDInfo, the OwnerDefinedPID flag, and an SQID lookup.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Reflection;

using Jalsario.Utility;

namespace PrileNix.Common.Model
{
	/// <summary>
	/// Summary description for SysObjectInfo.
	/// </summary>
	[Serializable]
	public class SysObjectInfo : ISysObjectInfo
	{
		public	int				ID					=	-1;					// primary ID

		public int PID
		{
			get { return ID; }
			set { ID = value; }
		}

		private	SysObjectState	sysObjectState		=	new SysObjectState();

		public	SysObjectState	SysObjectState		
		{
			get { return sysObjectState;  }
			set { sysObjectState = value; }
		}
		
		private	bool			ownerDefinedPID		=	false;
		private	FormUIDInfo		formUIDInfo;
		/// <summary>
		/// Reads the SQID constant of the runtime type by reflection; GetField skips inherited
		/// static fields, so a type declaring no SQID of its own gets null and the call throws.
		/// </summary>
		public	int				GetSQID()			=> (int)GetType().GetField("SQID").GetValue(null);
		
		//*********************************
		// UID
		//*********************************
		public FormUIDInfo UIDInfo
		{
			get { return formUIDInfo; }
			set {
				formUIDInfo = value;
			}
		}

		public bool OwnerDefinedPID
		{
			get { return this.ownerDefinedPID; }
			set {
				ownerDefinedPID = value;
			}
		}
	}
}
