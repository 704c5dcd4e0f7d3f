/*
 * Lists GoodUnitInfo items in an item selector, with two columns: the unit's description and its
 * ratio to the base unit.
 */
#region Using


using Jalsario.Controls;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

#endregion

namespace PrileNix.Common.Form
{
    public class GoodUnitISC : ItemSelectorController<GoodUnitInfo, GoodUnit, GoodUnitForm>
    {
        public GoodUnitISC(DUCItemsSelector dis)
            : base(dis)
        {
        }

        #region Overriden Methods

        protected override string[] CHs()
        {
            return new string[] { "واحد", "تعداد به واحد پایه" };
        }

        protected override string[] CVs(GoodUnitInfo ei)
        {
            // Groups thousands and shows up to three decimals, so 1234.5 appears as 1,234.5 under
            // the current culture.
            return new string[] { ei.Descr.ToString(), ei.Ratio.ToString("###,##0.###") };
        }

        #endregion
    }
}
