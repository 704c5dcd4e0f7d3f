/*
 * Keeps one calendar date as two parallel sets of fields, Persian (pars) and Christian (chris),
 * and keeps them in step. Every setter writes one side and calls Sync, which turns that side into
 * a Julian Day Number (JDN) and rebuilds the other side from it, then raises Changed. Emptiness is
 * marked by Persian year 1 or the DateTime.MinValue date, not by a separate flag. Display helpers,
 * weekday numbers, leap-year tests and month lengths are all worked out from these fields on
 * demand.
 */
using System;

namespace Jalsario.Utility
{

	public class PersianDate
	{
		public delegate void ChangedDelegate();
		/// <summary>
		/// Raised after every Sync and every SetEmpty, so each public setter fires it once.
		/// </summary>
		public event ChangedDelegate Changed;
		/// <summary>
		/// These values only tell Sync which side was written; all pars parts convert the same way,
		/// and so do all chris parts.
		/// </summary>
		const int DATEPART_PARS_DAY = 1;
		const int DATEPART_PARS_MONTH = 2;
		const int DATEPART_PARS_YEAR = 3;
		const int DATEPART_PARS_DATE = 4;
		const int DATEPART_CHRIS_DAY = 5;
		const int DATEPART_CHRIS_MONTH = 6;
		const int DATEPART_CHRIS_YEAR = 7;
		const int DATEPART_CHRIS_DATE = 8;

		int parsYear = 1;
		int parsMonth = 1;
		int parsDay = 1;

		int chrisYear = 1;
		int chrisMonth = 1;
		int chrisDay = 1;
		/// <summary>
		/// Only SetChrisDate(DateTime) sets the time fields, and Sync never touches them; ChrisDate
		/// reads them back.
		/// </summary>
		int chrisHour = 0;
		int chrisMinute = 0;
		int chrisSecond = 0;

		/// <summary>
		/// Default Constructor
		/// IsEmpty = true
		/// </summary>
		public PersianDate()
		{
			SetEmpty();
		}
		/// <summary>
		/// Construct Persian Date from Persian Year, Month & Day
		/// </summary>
		public PersianDate(int year, int month, int day)
		{
			SetParsDate(year, month, day);
		}
		/// <summary>
		/// Construct Persian Date from Persian/Christian Year, Month & Day
		/// </summary>
		/// <param name="iYear"></param>
		/// <param name="iMonth"></param>
		/// <param name="iDay"></param>
		/// <param name="isPars">Parameter is Persian/Christian Date</param>
		public PersianDate(int iYear, int iMonth, int iDay, bool isPars)
		{
			// isPars picks the source side; the other side is computed by Sync.
			if(isPars)
				SetParsDate(iYear, iMonth, iDay);
			else
				SetChrisDate(iYear, iMonth, iDay);		
		}

		/// <summary>
		/// Construct Persian Date from Christian Date
		/// </summary>
		public PersianDate(DateTime chris)
		{
			SetChrisDate(chris);
		}
		/// <summary>
		/// Copy Constructor
		/// </summary>
		public PersianDate(PersianDate rd)
		{
			// Copies through the Christian side, so the time of day is copied too; an empty source
			// leaves this one empty.
			SetDate(rd);
		}

		public void SetParsDate(int year,int month,int day)
		{
			parsYear = year;
			parsMonth = month;
			parsDay = day;
			// Sync only writes the opposite side, so out-of-range parts stay as given: ParsDay 32
			// in month 1 is kept, while the chris fields get the date of 1 of month 2.
			Sync(DATEPART_PARS_DATE);
		}

		public void SetChrisDate(int year, int month, int day)
		{
			chrisYear = year;
			chrisMonth = month;
			chrisDay = day;
			Sync(DATEPART_CHRIS_DATE);
		}

		/// <summary>
		/// Unlike the ChrisDate setter, this also copies hour, minute and second.
		/// </summary>
		public void SetChrisDate(DateTime chris)
		{
			chrisYear = chris.Year;
			chrisMonth = chris.Month;
			chrisDay = chris.Day;
			chrisHour = chris.Hour;
			chrisMinute = chris.Minute;
			chrisSecond = chris.Second;
			Sync(DATEPART_CHRIS_DATE);
		}
		public void SetDate(PersianDate rd)
		{
			if(!rd.IsEmpty)
				SetChrisDate(rd.ChrisDate);
			else
				SetEmpty();
		}

		/// <summary>
		/// Returns the stored Persian fields as they are, with no conversion.
		/// </summary>
		public void GetParsDate(out int year, out int month, out int day)
		{
			year = parsYear;
			month = parsMonth;
			day = parsDay;
		}

		public void SetToday()
		{
			SetChrisDate(DateTime.Now);
		}

		public bool IsEmpty
		{
			// Any date whose Persian year is 1, or whose Christian date is 0001-01-01, counts as
			// empty.
			get{return parsYear == 1 || (chrisYear == DateTime.MinValue.Year && chrisMonth == DateTime.MinValue.Month && chrisDay == DateTime.MinValue.Day);}
		}
		public void SetEmpty()
		{
			parsYear = 1;
			parsMonth = 1;
			parsDay = 1;
			chrisYear = DateTime.MinValue.Year;
			chrisMonth = DateTime.MinValue.Month;
			chrisDay = DateTime.MinValue.Day;
			chrisHour = 0;
			chrisMinute = 0;
			chrisSecond = 0;
			// SetEmpty bypasses Sync, so it has to raise Changed itself.
			if(Changed != null)
				Changed();		
		}

		/// <summary>
		/// Get/Set Persian Year
		/// </summary>
		public int ParsYear
		{
			get{return parsYear;}
			set
			{
				parsYear = value;
				// Each single-part setter converts at once, so setting year, month and day one by
				// one syncs each in-between combination.
				Sync(DATEPART_PARS_YEAR);
			}
		}
		/// <summary>
		/// Get/Set Persian Month
		/// </summary>
		public int ParsMonth
		{
			get{return parsMonth;}
			set
			{
				parsMonth = value;
				Sync(DATEPART_PARS_MONTH);			
			}
		}
		/// <summary>
		/// Get Persian Month Name
		/// </summary>
		public string ParsMonthName
		{
			get
			{
				switch(parsMonth)
				{
					case 1: return "فروردین";
					case 2: return "اردیبهشت";
					case 3: return "خرداد";
					case 4: return "تیر";
					case 5: return "مرداد";
					case 6: return "شهریور";
					case 7: return "مهر";
					case 8: return "آبان";
					case 9: return "آذر";
					case 10: return "دی";
					case 11: return "بهمن";
					case 12: return "اسفند";
					default: return string.Empty;
				}
			}
		}
		/// <summary>
		/// Get Christian Month Name
		/// </summary>
		public string ChrisMonthName
		{
			get
			{
				switch(ChrisMonth)
				{
					case 1: return "January";
					case 2: return "February";
					case 3: return "March";
					case 4: return "April";
					case 5: return "May";
					case 6: return "June";
					case 7: return "July";
					case 8: return "August";
					case 9: return "September";
					case 10: return "October";
					case 11: return "November";
					case 12: return "December";
					default: return string.Empty;
				}
			}
		}
		/// <summary>
		/// Get/Set Persian Day
		/// </summary>
		public int ParsDay
		{
			get{return parsDay;}
			set
			{
				parsDay = value;
				Sync(DATEPART_PARS_DAY);				
			}
		}
		/// <summary>
		/// Get/Set Persian Date
		/// </summary>
		public string ParsDate
		{
			get
			{
				if(!IsEmpty)
					return string.Format("{0:0000}/{1:00}/{2:00}",parsYear,parsMonth,parsDay);
				else
					return "";
			}
			set
			{
				// Expects "year/month/day". A missing slash makes IndexOf return -1 and Substring
				// throw, and the catch then empties the date.
				try
				{
					string str = value;
					int firstSlash = str.IndexOf("/");
					int secondSlash = str.IndexOf("/", firstSlash + 1);
					string year = str.Substring(0, firstSlash);
					// A two-digit year gets "13" in front: "99/01/15" gives 1399/01/15.
					if(year.Length==2)
						year="13" + year;
					string month = str.Substring(firstSlash + 1, secondSlash - firstSlash - 1);
					string day = str.Substring(secondSlash + 1);
					// If Routines.IsNumeric rejects any part, the date is emptied rather than left
					// half-set.
					if(!Routines.IsNumeric(year) || !Routines.IsNumeric(month) || !Routines.IsNumeric(day))
						SetEmpty();
					else
					{
						parsYear = Convert.ToInt32(year);
						parsMonth = Convert.ToInt32(month);
						parsDay = Convert.ToInt32(day);
						Sync(DATEPART_PARS_DATE);
					}
				}
				catch
				{
					// Catches every failure, including Convert.ToInt32 overflow, and leaves the
					// date empty.
					SetEmpty();
				}
			}
		}
		/// <summary>
		/// Get/Set Christian Year
		/// </summary>
		public int ChrisYear
		{
			get{return chrisYear;}
			set
			{
				chrisYear = value;
				Sync(DATEPART_CHRIS_YEAR);				
			}
		}
		/// <summary>
		/// Get/Set Christian Month
		/// </summary>
		public int ChrisMonth
		{
			get{return chrisMonth;}
			set
			{
				chrisMonth = value;
				Sync(DATEPART_CHRIS_MONTH);				
			}
		}
		/// <summary>
		/// Get/Set Christian Day
		/// </summary>
		public int ChrisDay
		{
			get{return chrisDay;}
			set
			{
				chrisDay = value;
				Sync(DATEPART_CHRIS_DAY);				
			}
		}
		/// <summary>
		/// Get/Set Christian Date
		/// </summary>
		public DateTime ChrisDate
		{
			get
			{
				if(!IsEmpty)
					return new DateTime(chrisYear,chrisMonth,chrisDay, chrisHour, chrisMinute, chrisSecond);
				else
					return DateTime.MinValue;
			}
			// Only the date is taken; the earlier hour, minute and second stay and come back from
			// the getter.
			set
			{
				chrisYear = value.Year;
				chrisMonth = value.Month;
				chrisDay = value.Day;
				Sync(DATEPART_CHRIS_DATE);
			}
		}
		#region تعاریف
		/// <summary>
		/// The hub of all setters: one side goes to a JDN and back out as the other side.
		/// </summary>
		void Sync(int changedPart)
		{
			int JDN;
			switch(changedPart)
			{
				case DATEPART_PARS_DATE : 
				case DATEPART_PARS_DAY : 
				case DATEPART_PARS_MONTH : 
				case DATEPART_PARS_YEAR : 
					JDN = Pars2JDN(parsYear, parsMonth, parsDay);
					JDN2Chris(JDN, out chrisYear, out chrisMonth, out chrisDay);
					break;
				case DATEPART_CHRIS_DAY :
				case DATEPART_CHRIS_MONTH :
				case DATEPART_CHRIS_YEAR :
				case DATEPART_CHRIS_DATE : 
					// Reads ChrisDay through its property, which returns the same field.
					JDN = Chris2JDN(chrisYear, chrisMonth,ChrisDay);
					JDN2Pars(JDN, out parsYear,out parsMonth, out parsDay);
					break;
			}
			if(Changed != null)
				Changed();		
		}
		#endregion

		#region تعاریف Persian<->Christian Date Convert
		int Pars2JDN(int iYear, int iMonth, int iDay)
		{
			int epbase, epyear;
			// Counts years from 474. Negative years are offset by 473 instead, so no year 0 is
			// counted.
			epbase = iYear >= 0 ? iYear-474 : iYear-473;
			epyear = 474+(epbase % 2820);
			// Days before the month: months 1–6 have 31 days, later ones 30, so month 8 gives
			// 7*30+6 = 216 = 6*31 + 30.
			int mdays = iMonth <= 7 ? (iMonth-1)*31 : (iMonth-1)*30+6;
			int remainder;
			// Each whole 2820-year block adds 1029983 days. Math.DivRem is used here only for its
			// integer quotient.
			return iDay+mdays+(int)Math.DivRem((epyear*682)-110,2816,out remainder)+(epyear-1)*365+(int)Math.DivRem(epbase,2820,out remainder)*1029983+1948320;				
		}
		int Chris2JDN(int iYear, int iMonth, int iDay)
		{
			int year = iYear;
			int month = iMonth;
			int day = iDay;
			// Dates after 1582-10-14 use the Gregorian formula; earlier ones use the
			// Julian-calendar formula.
			if(iYear>1582 || (iYear==1582 && iMonth > 10) || (iYear==1582 && iMonth==10 && iDay>14))
			{
				// C# integer division truncates toward zero, so (month-14)/12 is -1 for January
				// and February and 0 otherwise, counting those two months with the previous year.
				return (1461 * (year + 4800 + (month - 14) / 12)) / 4+(367 * (month - 2 - 12 * ((month - 14) / 12)))/ 12- (3 * ((year + 4900 + (month - 14) / 12) / 100)) / 4+day- 32075;
			}
			else
				return 367*year-((7*(year+5001+(month-9)/7))/4)+(275*month)/9+day+1729777;
		}
		void JDN2Pars(int jdn, out int iYear, out int iMonth, out int iDay)
		{
			int depoch;
			// Days since 475/1/1, split below into whole 2820-year blocks and a day offset within
			// the block.
			depoch = jdn-Pars2JDN(475, 1, 1);
			int howBig,remainder, emonth, eday;
			howBig = (int)Math.DivRem(depoch, 1029983, out remainder);
			emonth = depoch % 1029983;
			// Offset 1029982 is the last day of a block, so it is set straight to year 2820 of
			// that block.
			if(emonth == 1029982)
			{
				eday = 2820;
			}
			else
			{
				int t1 = (int)Math.DivRem(emonth, 366, out remainder);
				int t2 = (emonth % 366);
				eday = Convert.ToInt32(Math.Floor(((2134 * t1) + (2816 * t2) + 2815)/1028522.0)) + t1 + 1;			
			}
			iYear = eday+(2820*howBig)+474;
			// Steps past year 0, matching the -473 offset in Pars2JDN.
			if(iYear <= 0)
				iYear--;
			int mday = jdn-Pars2JDN(iYear, 1, 1)+1;
			// The first 186 days fill six 31-day months: day 186 gives ceil(186/31) = 6, and day
			// 187 gives ceil(181/30) = 7.
			if(mday<=186)
				iMonth = Convert.ToInt32(Math.Ceiling(mday/31.0));
			else
				iMonth = Convert.ToInt32(Math.Ceiling((mday-6)/30.0));
			iDay = jdn-Pars2JDN(iYear, iMonth, 1)+1;
		}
		void JDN2Chris(int jdn,out int iYear, out int iMonth, out int iDay)
		{
			int j,i,l,w;
			// Uses the same calendar switch as Chris2JDN; later days are read as Gregorian,
			// earlier ones as Julian.
			if(jdn > 2299160)
			{
				l = jdn + 68569;
				w = (4 * l)/146097;
				l = l-(146097*w+3)/4;
				i = (4000*(l+1))/1461001;
				l = l - (1461*i)/4+31;
				j = (80*l)/2447;
				iDay = l-(2447*j)/80;
				l = j/11;
				iMonth = j+2-12*l;
				iYear = 100*(w-49)+i+l;
			}
			else
			{
				j = jdn+1402;
				int k = (j-1)/1461;
				l = j - (1461*k);
				int n = ((l-1)/365)-(l/1461);
				i = l-365*n+30;
				j = (80 * i)/2447;
				iDay = i-(2447*j)/80;
				i = j/11;
				iMonth = j+2-12*i;
				iYear = 4*k+n+i-4716;
			}
		}
		#endregion
		public int WeekDayOfCurrentDay
		{
			get{int jdn = Chris2JDN(chrisYear, chrisMonth, chrisDay);
				   int firstDayEscape = 3;
				// Gives 1..7. A JDN divisible by 7 falls on a Monday, so a Saturday (JDN ≡ 5 mod
				// 7) gives (5+2)%7+1 = 1.
				return (jdn + firstDayEscape- 1) % 7 + 1;
			}
		}
		public int WeekDayOfCurrentChrisDay
		{
			// Gives 1..7 with Monday as 1.
			get{return ((Chris2JDN(chrisYear, chrisMonth, chrisDay))%7)+1;}
		}
		public int WeekDayOfMonthFirstDay
		{
			get{
				int jdn = Pars2JDN(parsYear, parsMonth, 1);
				int firstDayEscape = 3;
				return (jdn + firstDayEscape - 1) % 7 + 1;
			}
		}
		public bool IsLeap
		{
			// Works on a separate instance, so this date and its Changed event are untouched. If
			// Esfand 29 plus one day is not day 1, then Esfand 30 exists.
			get{PersianDate pd = new PersianDate(parsYear, 12, 29);
				pd.ChrisDate = pd.ChrisDate.AddDays(1);
			return pd.parsDay != 1;}
		}
		public int MonthDays
		{
			// Months 6 and below, including 0 and negatives, return 31; only months above 12
			// return -1.
			get{if(parsMonth <= 6)
					return 31;
				else if(parsMonth > 6 && parsMonth < 12)
					return 30;
				else if(parsMonth == 12)
					return IsLeap ? 30 : 29;
				else
					return -1;
			}
		}

		public override string ToString()
		{
			if(!IsEmpty)
				return string.Format("{0:0000}/{1:00}/{2:00}",parsYear,parsMonth,parsDay);
			else
				return "";
		}
		public bool EqualsTo(PersianDate rd)
		{
			// Compares only the Persian year, month and day; time of day is ignored.
			return rd.parsYear == parsYear && rd.parsMonth == parsMonth && rd.parsDay == parsDay;
		}
		public void CopyTo(PersianDate rd)
		{
			// Goes through the ChrisDate setter, so rd keeps its own time fields.
			rd.ChrisDate = ChrisDate;
		}
		public PersianDate Clone()
		{
			// Copies the time as well; an empty source gives DateTime.MinValue, so the clone is
			// empty too.
			return new PersianDate(ChrisDate);
		}
	}
}
