/*
 * Builds a picker's data source. The column lists and the main table are looked up by system query
 * ID, one SELECT is assembled from them, and the first result table is returned.
 */
namespace PrileNix.Common.Data
{
    using System;
    using System.Data;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using PrileNix.Common.Model;
    
	public class ObjectPickerHelperDL
	{
        public DataTable GetDataSource(int sysQueryID)
        {
            return GetDataSource(sysQueryID, string.Empty);
        }

        public DataTable GetDataSource(int sysQueryID, string criteria)
        {
            PickerColumnInfo pccInfo = SysConfigDL.GetPickerColumns(sysQueryID);
            SysQueryInfo sqInfo = SysConfigDL.GetSysQuery(sysQueryID, false);

            string column = string.Empty;
            string stringColumn = string.Empty;
            string like = string.Empty;

            for(int i = 0, j = pccInfo.SearchExactColumns.Count; i < j; i++)
                column += pccInfo.SearchExactColumns[i].ToString() + ", ";

            for(int i = 0, j = pccInfo.SearchExactStringColumns.Count; i < j; i++)
                stringColumn += pccInfo.SearchExactStringColumns[i].ToString() + ", ";

            for(int i = 0, j = pccInfo.SearchLikeColumns.Count; i < j; i++)
                like += pccInfo.SearchLikeColumns[i].ToString() + ", ";

            // Every column group adds "col, ". ColumnDescr is the only part without a trailing
            // comma, so the list depends on it coming last and being non-empty. Exact columns
            // [Code] with ID "ID" and descr "Name" give "SELECT Code, ID, Name FROM tbl". The
            // descr value "IDDescr" instead selects ColumnID cast to nvarchar under that alias. An
            // empty criteria adds no WHERE.
            string query = "SELECT " 
                + column 
                + stringColumn
                + like
                + (pccInfo.ColumnID != String.Empty ? pccInfo.ColumnID + ", " : string.Empty)
                + (pccInfo.ColumnParentID != String.Empty ? pccInfo.ColumnParentID + ", " : string.Empty)
                + (pccInfo.ColumnDescr != String.Empty ? (pccInfo.ColumnDescr == "IDDescr" ? " CAST(" + pccInfo.ColumnID + " AS nvarchar) AS IDDescr " : pccInfo.ColumnDescr + " ") : string.Empty)
                + "FROM " + sqInfo.MainTable + " " + (criteria == string.Empty ? string.Empty : "WHERE " + criteria);


            Database db = DatabaseFactory.CreateDatabase();

            return db.ExecuteDataSet(CommandType.Text, query).Tables[0];
        }

	}
}
