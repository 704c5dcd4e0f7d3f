/*
 * Binds GoodUnitInfo to the generic data layer and adds a lookup of the active unit for a good.
 */
namespace PrileNix.Common.Data
{
    using System.Collections;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using PrileNix.Common.Model;

    public class GoodUnitDL : DataHubDL<GoodUnitInfo>
    {
        #region QUERIES
        public const string QUERY_GoodAllGoodUnits = "ID={0} OR ParentID={0}";

		/// <summary>
		/// Matches active units that either are the good's own unit or have that unit as their
		/// parent. {0} is the good ID and is used twice.
		/// </summary>
		public const string QUERY_GetGoodUnitActiveWC = "(BActive=1) AND "
												   + "  ( "
													 + "\t (txGoodUnit.ID IN (SELECT GoodUnitID FROM txGood WHERE txGood.ID={0})) OR "
													 + "    (txGoodUnit.ParentID IN (SELECT GoodUnitID FROM txGood WHERE txGood.ID={0}))"
												   + "   ) ";
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Initializes a new instance of the <see cref="GoodUnitDL"/>.
        /// </summary>
        public GoodUnitDL()
			: base()
		{
			SysQueryID = 40;
			Init();
		}
		#endregion

		#region PUBLIC METHODS

		public GoodUnitInfo GetGoodUnitActive(int goodID)
		{
			// Only the first returned unit is used. No match gives a new, empty GoodUnitInfo
			// instead of null.
			ArrayList goodUnitList = this.GetInstancesAL(string.Format(QUERY_GetGoodUnitActiveWC, goodID));
			
            if(goodUnitList.Count > 0)
				return (GoodUnitInfo) goodUnitList[0];
			else
				return new GoodUnitInfo();
		}
		#endregion

    }
}
