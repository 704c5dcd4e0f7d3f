namespace PrileNix.Common.Data
{
    #region Namespace Imports
    using System.Data.SqlClient;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;		// Class	Database
    using PrileNix.Common.Model;
    #endregion

    public class AddressDL : DataHubDL<AddressInfo>
    {
        #region CONSTRUCTOR
        /// <summary>
        /// Initializes a new instance of the <see cref="AddressDL"/>.
        /// </summary>
        public AddressDL()
			: base()
		{
			// The query id is assigned before Init() runs; the other data layers keep the same
			// order.
			SysQueryID = 119;
			Init();
		}
		#endregion
    }
}
