/*
 * Unit-of-measure helpers for goods, built on SysObject. They list a unit with its child units,
 * fetch a good's active unit, convert a quantity by a unit's ratio and return a unit's
 * description.
 */
using System.Collections;

using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
    /// <summary>
    /// Summary description for GoodUnit.
    /// </summary>
    public class GoodUnit : SysObject<GoodUnitInfo, GoodUnitDL>
    {
        public ArrayList GetGoodAllGoodUnits(int goodUnitID)
        {
            // Matches the unit itself plus rows whose ParentID is that unit. For ID 4 the filter
            // is ID=4 OR ParentID=4, which includes one level of children only.
            return GetInstancesAL(string.Format("ID={0} OR ParentID={0}", goodUnitID));
        }
        public GoodUnitInfo GetGoodUnitActive(int goodID)
        {
            GoodUnitDL gudl = new GoodUnitDL();
            return gudl.GetGoodUnitActive(goodID);
        }
        public decimal GetNetQty(int goodUnitID, decimal qty)
        {
            GoodUnit gu = new GoodUnit();
            GoodUnitInfo gui=gu.GetInstance(goodUnitID);
            // Multiplies the quantity by the unit's Ratio; for example, 3 of a unit with Ratio 12
            // gives 36.
            return qty * gui.Ratio;
        }
        public static string ToString(int goodUnitID)
        {
            GoodUnitDL gudl=new GoodUnitDL();
            return gudl.GetInstance(goodUnitID).Descr;
        }
    }
}
