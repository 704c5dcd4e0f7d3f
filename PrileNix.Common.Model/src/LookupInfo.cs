using System;
using System.Xml.Serialization;

namespace PrileNix.Common.Model
{	
	/// <summary>
	/// Summary description for Lookup.
	/// </summary>
	[Serializable]
	public class LookupInfo 
	{
		/// <summary>
		/// An ID of -1 marks an entry with no stored row yet.
		/// </summary>
		public int		ID			=	-1;
		public string	Description	=	"";

		/// <summary>
		/// List and combo controls show Description through this override.
		/// </summary>
		public override string ToString()
		{
			return Description;
		}
	}
}
