namespace PrileNix.Common.Data
{
	#region Namespace Imports
    using System.Data.SqlClient;
    using System.Data.Common;
    using PrileNix.Common.Model;
    #endregion
	
	public class EducationDL : DataHubDL<EducationInfo>
	{
		#region CONSTRUCTOR
		/// <summary>
		/// Initializes a new instance of the <see cref="EducationDL"/>.
		/// </summary>
		public EducationDL()
			: base()
		{
			// Fixed query id for education records, assigned before Init() as in the other layers.
			SysQueryID = 18;
			Init();
		}
		#endregion
	}
}
