/*
 * Supplies an object picker with its rows and its column layout, all keyed by sys query ID. The
 * rows come from ObjectPickerHelperDL, either all of them or filtered by a criteria string; the
 * column layout comes from SysConfigDL.
 */
using System.Data;

using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
	/// <summary>
	/// Summary description for ObjectPickerHelper.
	/// </summary>
	public class ObjectPickerHelper
	{
		public DataTable GetDataSource(int sysQueryID)
		{	
			ObjectPickerHelperDL ophdl=new ObjectPickerHelperDL();
            return ophdl.GetDataSource(sysQueryID);
        }
        public DataTable GetDataSource(int sysQueryID, string criteria)
        {
            ObjectPickerHelperDL ophdl = new ObjectPickerHelperDL();
            return ophdl.GetDataSource(sysQueryID, criteria);
        }

		public PickerColumnInfo GetPickerColumns(int sysQueryID)
		{
            // Unlike the data methods, this uses the static SysConfigDL, so no data-layer object
            // is created.
            return SysConfigDL.GetPickerColumns(sysQueryID);
		}
    }
}
