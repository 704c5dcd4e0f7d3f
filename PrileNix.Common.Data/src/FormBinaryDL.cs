/*
 * Lets a form's attached binaries be looked up through the FormBinary link table. It is a
 * DataHubDL over FormBinaryInfo, but its lookup method returns binary records by handing a form
 * filter to a BinaryDL.
 */
using PrileNix.Common.Model;
using System.Collections;
using System.Data.Common ; 
using Microsoft.Practices.EnterpriseLibrary.Data; 
using Jalsario.Utility ; 

namespace PrileNix.Common.Data
{
	public class FormBinaryDL : DataHubDL<FormBinaryInfo>
	{
		#region Constants
		/// <summary>
		/// WHERE fragment correlated on txBinary.ID, so it only works inside a query over txBinary;
		/// {0} is the form ID, and a binary qualifies when a txFormBinary row links it to that
		/// form.
		/// </summary>
		private const string QUERY_GetAllBinaryz_WC = @"EXISTS(SELECT * FROM txFormBinary WHERE txFormBinary.BinaryID=txBinary.ID AND txFormBinary.FormID={0})";
		#endregion

		#region Constructor
		public FormBinaryDL()
		{
			SysQueryID = (int)ESysQuery.FormBinary ;
			Init() ;
		}
		#endregion

		#region GetInstancesAL_AllBinary
		public ArrayList GetInstancesAL_AllBinary(int formID)
		{
			BinaryDL bDL = new BinaryDL() ;
			return bDL.GetInstancesAL(new string[] { string.Format(QUERY_GetAllBinaryz_WC, formID) }) ;
		}
		#endregion
	}
}
