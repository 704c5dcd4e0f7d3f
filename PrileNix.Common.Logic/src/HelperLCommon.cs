/*
 * Static helpers that turn ID/Descr tables into combo box lists, forward startup and login to
 * HelperDCommon, and compose SQL WHERE fragments. The fragment builders look up a query's
 * MainTable and PrimaryID and splice that column into EXISTS subqueries, so each fragment only
 * works inside a query whose FROM includes that table. GetCalendarTree wraps such fragments, one
 * per date range, in nodes built by AddNode.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Jalsario.Utility ;

using PrileNix.Common.Model;
using PrileNix.Common.Data; 

namespace PrileNix.Common.Logic
{
    public class HelperLCommon
	{ 
        #region ReportFunctions
        #region FillCombobox
        /// <summary>
        /// Keeps row order, putting the ID column in Tag and Descr in Data; an empty table gives an
        /// empty list, and a table lacking either column throws from the row indexer.
        /// </summary>
        public static CList GetList(DataTable dt)
		{
			CList cl = new CList();

			for (int i = 0; i < dt.Rows.Count; i++)
			{
				ListTwin ltw = new ListTwin();
				ltw.Tag = dt.Rows[ i ][ "ID" ];
				ltw.Data = dt.Rows[ i ][ "Descr" ];
				cl.Add(ltw);
			}
			return cl;
		}
		#endregion
        #endregion


		#region Startup Functions
		public static void PreProcessStart() 
		{
            HelperDCommon.PreProcessStart();
        }
		#endregion

		#region Login Logout
		public static int DoLogin(string username, string password)
		{
			return HelperDCommon.DoLogin(username, password);
		}
		
		#endregion

		#region Related Form Functions
		/// <summary>
		/// The fourth placeholder is a column reference, not a value, so the subquery correlates
		/// with each outer row; main query 3, detail query 7, instance 42 and a detail table T
		/// keyed by ID give ...SysQueryIDMain=3 AND SysQueryIDDetail=7 and InstanceIDMain=42 and
		/// InstanceIDDetail=T.ID. Only the detail query is looked up, since its table supplies that
		/// column.
		/// </summary>
		public static string GetRelatedCoditionCriteria(int sysQueryIDMain,int sysQueryIDDetail,int instanceIDMain)
		{
			SysQueryInfo sqiDetail=SysConfig.GetSysQueryInfo(sysQueryIDDetail, false);
				return string.Format("Exists(SELECT InstanceIDDetail FROM txFormRelation WHERE SysQueryIDMain={0} AND SysQueryIDDetail={1} and InstanceIDMain={2} and InstanceIDDetail={3})",
								sysQueryIDMain,
								sysQueryIDDetail,
								instanceIDMain,
								sqiDetail.MainTable+"."+sqiDetail.PrimaryID);
		}
        #endregion


        #region SystemOptions

        /// <summary>
        /// A row passes when txFormRelation has no link from it, as main instance of sysQueryID, to
        /// detail query 15, or when such a link's detail id matches a txRead row whose ReaderID is
        /// GlobalInfo.UserID. Placeholder {1} is the MainTable.PrimaryID column, so the test runs
        /// per outer row.
        /// </summary>
        public static string GetFormReaderCriteria(int sysQueryID)
        {
            SysQueryInfo sqi = SysConfigDL.GetSysQuery(sysQueryID, false);

            // PermissionD shomare 15 farz shode ast
            return string.Format("( NOT EXISTS " +
           "(SELECT * FROM txFormRelation WHERE " +
           "\tSysQueryIDMain={0} AND " +
           "\tInstanceIDMain={1} AND " +
           "\tSysQueryIDDetail={2})" + 

           "   OR " +

           " EXISTS " +
           "(SELECT * FROM txFormRelation WHERE " +
           "\tSysQueryIDMain={0} AND "+
           "\tInstanceIDMain={1} AND "+
           "\tSysQueryIDDetail={2} AND "+
           "  \tEXISTS"+
           "(SELECT * FROM txRead WHERE txRead.ID=txFormRelation.InstanceIDDetail AND txRead.ReaderID={3})) ) ", 
                sysQueryID, 
                sqi.MainTable + "." + sqi.PrimaryID, 
                15, 
                GlobalInfo.UserID);
        }

        /// <summary>
        /// Returns a root whose children are Today, This week, This month and a year parent with
        /// twelve month nodes; each range comes from the Persian calendar, is converted to
        /// Gregorian dates and restricts the outer query to forms the current user created in it.
        /// </summary>
        public CNode GetCalendarTree(int sysQueryID)
        {
            CNode cnRet = new CNode();
            
            PersianDate pdCurrent =  new PersianDate(System.DateTime.Today);
            System.DateTime dtCurrent = System.DateTime.Today;
            
            int monthCurrent = pdCurrent.ParsMonth;
            int dayCurrent = pdCurrent.ParsDay;
            int yearCurrent = pdCurrent.ParsYear;
            string monthNameCurrent = pdCurrent.ParsMonthName;  

            System.DateTime dtTomorrowStart = dtCurrent.AddDays(1);
            // The arithmetic treats weekday 1 as the week's first day: if WeekDayOfCurrentDay is
            // 3, the week runs from today minus 2 days to today plus 4 days.
            System.DateTime dtWeekStart = dtCurrent.AddDays(1- pdCurrent.WeekDayOfCurrentDay);
            System.DateTime dtWeekEnd = dtCurrent.AddDays(7 - pdCurrent.WeekDayOfCurrentDay);

            PersianDate pdCurrentMonthStart = new PersianDate(yearCurrent, monthCurrent, 1);
            System.DateTime dtCurrentMonthStart = pdCurrentMonthStart.ChrisDate;
            // The month ends at the first day of the next Persian month, rolling over in month 12:
            // month 12 of year Y ends at 1/1 of Y+1.
            PersianDate pdCurrentMonthEnd = monthCurrent < 12 ? new PersianDate(yearCurrent, monthCurrent + 1, 1) : new PersianDate(yearCurrent + 1, 1, 1);
            System.DateTime dtCurrentMonthEnd = pdCurrentMonthEnd.ChrisDate;


            // First days of the twelve Persian months, plus the next year's first day below; each
            // month range runs from one of these to the next, so month 12 ends at dtM13.
            PersianDate pdM01 = new PersianDate(yearCurrent, 1, 1); System.DateTime dtM01 = pdM01.ChrisDate;
            PersianDate pdM02 = new PersianDate(yearCurrent, 2, 1); System.DateTime dtM02 = pdM02.ChrisDate;
            PersianDate pdM03 = new PersianDate(yearCurrent, 3, 1); System.DateTime dtM03 = pdM03.ChrisDate;
            PersianDate pdM04 = new PersianDate(yearCurrent, 4, 1); System.DateTime dtM04 = pdM04.ChrisDate;
            PersianDate pdM05 = new PersianDate(yearCurrent, 5, 1); System.DateTime dtM05 = pdM05.ChrisDate;
            PersianDate pdM06 = new PersianDate(yearCurrent, 6, 1); System.DateTime dtM06 = pdM06.ChrisDate;
            PersianDate pdM07 = new PersianDate(yearCurrent, 7, 1); System.DateTime dtM07 = pdM07.ChrisDate;
            PersianDate pdM08 = new PersianDate(yearCurrent, 8, 1); System.DateTime dtM08 = pdM08.ChrisDate;
            PersianDate pdM09 = new PersianDate(yearCurrent, 9, 1); System.DateTime dtM09 = pdM09.ChrisDate;
            PersianDate pdM10 = new PersianDate(yearCurrent, 10, 1); System.DateTime dtM10 = pdM10.ChrisDate;
            PersianDate pdM11 = new PersianDate(yearCurrent, 11, 1); System.DateTime dtM11 = pdM11.ChrisDate;
            PersianDate pdM12 = new PersianDate(yearCurrent, 12, 1); System.DateTime dtM12 = pdM12.ChrisDate;

            PersianDate pdM13 = new PersianDate(yearCurrent + 1, 1, 1); System.DateTime dtM13 = pdM13.ChrisDate;


            // The root parent query id is matched as txFormUID.FormCatID, so the calendar filters
            // by the root of the query family rather than by sysQueryID itself.
            SysQueryInfo sqi = SysConfig.GetSysQueryInfo(sysQueryID, false);
            int sysQueryIDRoot = sqi.RootParentSysQueryID;
            string field = sqi.MainTable +"." + sqi.PrimaryID;
            string criteria;
            // Placeholders: {0} the outer column, {1} the root query id, {2} the current user, {3}
            // and {4} the range start and end, converted with style 101 and compared with BETWEEN.
            string strFormat = "(EXISTS (SELECT * FROM txFormUID WHERE {0}=txFormUID.FormID AND txFormUID.FormCatID={1} AND txFormUID.CreatorID={2} AND txFormUID.CreateDateCx BETWEEN CONVERT(DATETIME, '{3}', 101) AND CONVERT(DATETIME, '{4}', 101)))";
            
            // Today
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtCurrent.ToShortDateString(), dtTomorrowStart.ToShortDateString());
            cnRet.CNodes.Add(AddNode(100, "امروز", criteria));
            //  this week
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtWeekStart.ToShortDateString(), dtWeekEnd.ToShortDateString());
            cnRet.CNodes.Add(AddNode(101, "این هفته", criteria));
            //  this month
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtCurrentMonthStart.ToShortDateString(), dtCurrentMonthEnd.ToShortDateString());
            cnRet.CNodes.Add(AddNode(102, "این ماه : " + monthNameCurrent, criteria));
            //  this year

            criteria = string.Format("0 = 1");
            // 0 = 1 is always false, so selecting the year parent alone lists no rows; only its
            // month children filter by date.
            CNode cnYear = AddNode(200, "امسال - ماه", criteria);
            
            // Current
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtM01.ToShortDateString(), dtM02.ToShortDateString());
            cnYear.CNodes.Add(AddNode(1, "فروردین", criteria));
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtM02.ToShortDateString(), dtM03.ToShortDateString());
            cnYear.CNodes.Add(AddNode(2, "اردیبهشت", criteria));
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtM03.ToShortDateString(), dtM04.ToShortDateString());
            cnYear.CNodes.Add(AddNode(3, "خرداد", criteria));
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtM04.ToShortDateString(), dtM05.ToShortDateString());
            cnYear.CNodes.Add(AddNode(4, "تیر", criteria));
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtM05.ToShortDateString(), dtM06.ToShortDateString());
            cnYear.CNodes.Add(AddNode(5, "مرداد", criteria));
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtM06.ToShortDateString(), dtM07.ToShortDateString());
            cnYear.CNodes.Add(AddNode(6, "شهریور", criteria));
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtM07.ToShortDateString(), dtM08.ToShortDateString());
            cnYear.CNodes.Add(AddNode(7, "مهر", criteria));
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtM08.ToShortDateString(), dtM09.ToShortDateString());
            cnYear.CNodes.Add(AddNode(8, "آبان", criteria));
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtM09.ToShortDateString(), dtM10.ToShortDateString());
            cnYear.CNodes.Add(AddNode(9, "آذر", criteria));
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtM10.ToShortDateString(), dtM11.ToShortDateString());
            cnYear.CNodes.Add(AddNode(10, "دی", criteria));
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtM11.ToShortDateString(), dtM12.ToShortDateString());
            cnYear.CNodes.Add(AddNode(11, "بهمن", criteria));
            criteria = string.Format(strFormat, field, sysQueryIDRoot, GlobalInfo.UserID, dtM12.ToShortDateString(), dtM13.ToShortDateString());
            cnYear.CNodes.Add(AddNode(12, "اسفند", criteria));

            cnRet.CNodes.Add(cnYear);
            return cnRet;
        }	

        /// <summary>
        /// Data holds the visible label, while Tag holds a FolderNodeInfo of category NODE carrying
        /// the id, label and criteria.
        /// </summary>
        private CNode AddNode(int id, string descr, string criteria)
        {
            CNode newNode = new CNode();
            newNode.Data = descr;
            newNode.Tag = new FolderNodeInfo(id, descr, criteria, EFolderCategory.NODE);
            
            return newNode;
        }

        #endregion
    }
}
