using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Security.Principal;
using System.Net;
using System.Threading;
using System.Globalization;

namespace Jalsario.Utility
{
	public class Routines
	{
		#region "Vars"
		/// <summary>
		/// Holds the last text written by _Debug. It keeps its old value if writing the log fails.
		/// </summary>
		public static string LastErrorMsg = "";
		/// <summary>
		/// When false, _Debug only writes the log file and shows no dialogs.
		/// </summary>
		public static bool Verbosed=true;
		/// <summary>
		/// File name only. _Debug places it in the application startup folder.
		/// </summary>
		public static string LogFileName = "Log.txt";
		#endregion
		
		#region "GetFileHash"
		/// <summary>
		/// Uppercase, so a byte comes out as "3C" rather than "3c".
		/// </summary>
		private static char[] hexDigits = {
													 '0', '1', '2', '3', '4', '5', '6', '7',
													 '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'
												 };

		/// <summary>
		/// Two characters per byte, high nibble first. Byte 60 gives 60&gt;&gt;4 = 3 and 60&amp;0xF
		/// = 12, so "3C". An empty array gives "".
		/// </summary>
		public static string ToHexString(byte[] bytes)
		{
			char[] chars = new char[bytes.Length * 2];
			for (int i = 0; i < bytes.Length; i++)
			{
				int b = bytes[i];
				chars[i * 2] = hexDigits[b >> 4];
				chars[i * 2 + 1] = hexDigits[b & 0xF];
			}
			return new string(chars);
		}
		#endregion

		#region "CultureFunctions"
		public static void SetCurrentCulture(string CurCultureName)
		{
			// Changes only the UI culture of the calling thread. Number parsing in this class
			// follows CurrentCulture and is unaffected. An unknown culture name throws.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(CurCultureName);
		}

		public static string GetStringInCurCulture(string str)
		{
			// A form instance is built only to get its type for the resource lookup. The lookup
			// follows the thread's CurrentUICulture, and an unknown key returns null.
			frmResources frmRes = new frmResources();
			ComponentResourceManager resManager = new ComponentResourceManager(frmRes.GetType());
			return resManager.GetString(str);
		}
		
		#endregion

		#region "misc"

		public static bool IsNumeric(string s)
		{
			try
			{
				Convert.ToDouble(s);
				return true;
			}
			catch
			{
				return false;
			}
		}

		public static bool IsInteger(string s)
		{
			// Null counts as an integer for the same reason. "2.5" and values beyond Int32 do not.
			try
			{
				Convert.ToInt32(s);
				return true;
			}
			catch
			{
				return false;
			}
		}

		public static string GetFileHash(string filename)
		{
			// Returns the MD5 digest as 32 uppercase hex characters. FileShare.Read denies write
			// sharing, so the open throws if another handle already has the file open for writing.
			FileStream fs;
			string hashString;	
			MD5 md5;
			md5 = new MD5CryptoServiceProvider();
			fs	= File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
			// Get the MD5 hash
			byte[] hash = md5.ComputeHash(fs);		
			hashString = Routines.ToHexString(hash);
			fs.Close();
			return hashString;
		}

		public static DialogResult ShowErrorBox(string caption, string errorLog)
		{
			frmErrorBox frmError = new frmErrorBox();
			frmError.lblCaption.Text = caption;
			frmError.txtLog.Text = errorLog;
			DialogResult ret = frmError.ShowDialog();
			return ret;
		}

		public static DialogResult ShowErrorBoxFa(string caption, string errorLog)
		{
			frmErrorBoxFa frmError = new frmErrorBoxFa();
			frmError.lblCaption.Text = caption;
			frmError.txtLog.Text = errorLog;
			DialogResult ret = frmError.ShowDialog();
			return ret;
		}

		public static DialogResult ShowMessageBoxFa(string text, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			frmMessageBox frmError = new frmMessageBox();
			frmError.MsgCaption = title;
			frmError.MsgText = text;
			frmError.MsgIcon = icon;
			frmError.MsgButtons = buttons;
			DialogResult ret = frmError.ShowDialog();
			return ret;
		}

		public static DialogResult ShowMessageBoxFa(string text, string title, MessageBoxButtons buttons, MessageBoxIcon icon, Form owner)
		{
			frmMessageBox frmError = new frmMessageBox();
			frmError.MsgCaption = title;
			frmError.MsgText = text;
			frmError.MsgIcon = icon;
			frmError.MsgButtons = buttons;
			if (owner != null)
				frmError.Owner = owner;
			DialogResult ret = frmError.ShowDialog();
			return ret;
		}

		public static DialogResult ShowInputBoxFa(string title, out string description)
		{
			// Description is read back whatever the dialog result, so callers check the result
			// before using it.
			frmInputBox frmInput = new frmInputBox();
			frmInput.Title = title;
			DialogResult ret = frmInput.ShowDialog();
			description = frmInput.Description;
			return ret;
		}

		public static DialogResult ShowInputBoxFa(string title, string oldDescr, out string newDescr)
		{
			frmInputBox frmInput = new frmInputBox();
			frmInput.Title = title;
			frmInput.Description = oldDescr;
			DialogResult ret = frmInput.ShowDialog();
			newDescr = frmInput.Description;
			return ret;
		}

		public static void ArrangePanels(UserControl uc, params Panel[] panels)
		{
			// Stacks the visible panels top-down from y = 6 with 4 pixels between them, and hidden
			// panels take no space. The control's width comes from panels[1], so at least two
			// panels must be passed. Visible heights 50 and 30 give tops 10 and 64 and a height of
			// 50+4+30+4+18 = 106.
			int w = 0;
			int t = 6;
			const int pnlmargin = 4;
			foreach (Panel p in panels)
			{
				if (p.Visible)
				{
					p.Left = 0;
					p.Top = t + pnlmargin;
					t = p.Height + t + pnlmargin;
					w += p.Height + pnlmargin;
				}
			}
			uc.Width = panels[1].Width;
			uc.Height = w + 18;
		}

		/// <summary>
		/// Returns the cumulative distribution function of the normal distribution.
		/// You can adjust this function to return the left tail probability (the probability that X is less than or equal to
		/// the value x) of a normal distribution with a given mean and standard deviation by using the formula
		/// in the function which works by transforming X into a z-score and using a cumulative density function
		/// for the standard normal (mean = 0, standard deviation = 1). 
		/// </summary>
		/// <param name="x"></param>
		/// <returns>output is a probability between 0 and 1</returns>
		public static double StdNormalCumDist(double x) 
		{ 
			// Beyond ±4 the result is clamped to exactly 0 or 1.
			if (x<-4.0) return 0.0; 
			else if (x>4.0) return 1.0; 
			else 
			{ 
				// Negative inputs use symmetry: P(X ≤ -x) = 1 - P(X ≤ x).
				if (x < 0.0) return 1.0 - StdNormalCumDist(-x);
				//probability density function (height of standard normal curve at x):
				double phix = (Math.Exp(Math.Pow(x,2) * -0.5))/(Math.Sqrt(2*Math.PI)); 
				// Polynomial tail approximation, valid here only for x ≥ 0. At x = 0, t = 1, the
				// coefficients sum to 1.2533 and phix = 0.39894, giving 0.5.
				double t = 1/(1+0.2316419*x); 
				return 1.0 - phix*(0.31938153*t + -0.356563782*Math.Pow(t,2) + 1.781477937*Math.Pow(t,3) + -1.821255978*Math.Pow(t,4) + 1.330274429*Math.Pow(t,5));
			}
		}

		/// <summary>
		/// Returns the cumulative distribution function of the normal distribution.
		/// You can adjust this function to return the left tail probability (the probability that X is less than or equal to
		/// the value x) of a normal distribution with a given mean and standard deviation by using the formula
		/// in the function which works by transforming X into a z-score and using a cumulative density function
		/// for the standard normal (mean = 0, standard deviation = 1). 
		/// </summary>
		/// <param name="x"></param>
		/// <returns>output is an integer percent between 0 and 100</returns>
		public static int StdNormalCumDistPercent(double x)
		{
			// Convert.ToInt32 rounds half to even, and x = 0 gives 50.
			double val = StdNormalCumDist(x);
			if (val*100.0 < 0.0) return 0;
			if (val*100.0 > 100.0) return 0;
			return Convert.ToInt32(val*100.0);
		}

		/// <summary>
		/// Gets a value as integer
		/// </summary>
		/// <param name="dr"></param>
		/// <param name="columnName"></param>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static int GetValue(DataRow dr, string columnName, out int obj)
		{
			// IsNull throws if the column does not exist. Convert.ToInt32 rounds a fractional
			// value half to even, so 2.5 becomes 2.
			if(dr.IsNull(columnName))
			{
				obj = 0;
				return 0;
			}
			else
			{
				obj = Convert.ToInt32(dr[columnName]);
				return obj;
			}
		}

		/// <summary>
		/// Gets a value as float
		/// </summary>
		/// <param name="dr"></param>
		/// <param name="columnName"></param>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static float GetValue(DataRow dr, string columnName, out float obj)
		{
			if(dr.IsNull(columnName))
			{
				obj = 0;
				return 0;
			}
			else
			{
				obj = Convert.ToSingle(dr[columnName]);
				return obj;
			}
		}

		/// <summary>
		/// Gets a value as string
		/// </summary>
		/// <param name="dr"></param>
		/// <param name="columnName"></param>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static string GetValue(DataRow dr, string columnName, out string obj)
		{
			if(dr.IsNull(columnName))
			{
				obj = "";
				return obj;
			}
			else
			{
				obj = dr[columnName].ToString();
				return obj;
			}
		}

		/// <summary>
		/// Get a value as boolean
		/// </summary>
		/// <param name="dr"></param>
		/// <param name="columnName"></param>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static bool GetValue(DataRow dr, string columnName, out bool obj)
		{
			// The stored value must already be a bool. Any other type throws InvalidCastException.
			if(dr.IsNull(columnName))
			{
				obj = false;
				return obj;
			}
			else
			{
				obj = (bool)dr[columnName];
				return obj;
			}
		}

		/// <summary>
		/// Get a value of array of bytes
		/// </summary>
		/// <param name="dr"></param>
		/// <param name="columnName"></param>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static byte[] GetValue(DataRow dr, string columnName, out Byte[] obj)
		{
			if(dr.IsNull(columnName))
			{
				obj = null;
				return null;
			}
			else
			{
				obj = (byte[])dr[columnName];
				return obj;
			}
		}

		/// <summary>
		/// Gets a value as PersianDate
		/// </summary>
		/// <param name="dr"></param>
		/// <param name="columnName"></param>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static PersianDate GetValue(DataRow dr, string columnName, PersianDate obj)
		{
			// Null and unconvertible values both leave obj empty instead of throwing, and the same
			// obj is returned.
			if(dr.IsNull(columnName))
			{
				obj.SetEmpty();
				return obj;
			}
			else
			{
				try
				{
					obj.SetChrisDate(Convert.ToDateTime(dr[columnName]));
				}
				catch
				{
					obj.SetEmpty();
				}
				return obj;
			}
		}

		/// <summary>
		/// it's useful when there are some criteria and other manipulations to build a 
		/// select clause. it is kind of under construction
		/// </summary>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static string GetSelectClause(params string[] fields)
		{
			// Blank fields are skipped and the rest joined as given, so ("A", " ", "B") gives "
			// SELECT A, B ". With no non-blank field the result is " ". A null element throws on
			// Trim.
			string ret = string.Empty;
			for (int i = 0; i < fields.Length; i++)
				if (fields[i].Trim() != string.Empty)
					ret += fields[i] + ", ";
			if (ret.Length > 0)
				ret = " SELECT " + ret.Substring(0, ret.Length - 2);
			return ret + " ";
		}

		/// <summary>
		/// it's useful when there are some criteria and other manipulations to build a 
		/// select clause. it is kind of under construction
		/// </summary>
		/// <param name="tableName"></param>
		/// <returns></returns>
		public static string GetFromClause(string tableName)
		{
			// tableName is inserted as given.
			return " FROM " + tableName;
		}

		/// <summary>
		/// it's useful when there are some criteria and other manipulations to build a 
		/// select clause. it is kind of under construction
		/// </summary>
		/// <param name="criteria"></param>
		/// <returns></returns>
		public static string GetWhereClause(params string[] criteria)
		{
			// Each criterion is wrapped in parentheses, joined with AND and inserted as given.
			// ("x=1", "y=2") gives " WHERE  (x=1) AND  (y=2) ". Cutting 5 characters drops the
			// trailing " AND ".
			string ret = string.Empty;
			for (int i = 0; i < criteria.Length; i++)
				if (criteria[i].Trim() != string.Empty)
					ret += " (" + criteria[i] + ") AND ";
			if (ret.Length > 0)
				ret = " WHERE " + ret.Substring(0, ret.Length - 5);
			return ret + " ";
		}

		public static string GetWhereClauseWW(params string[] criteria)
		{
			// Same joining as GetWhereClause but without the WHERE keyword, for adding to a
			// condition built elsewhere.
			string ret = string.Empty;
			for (int i = 0; i < criteria.Length; i++)
				if (criteria[i].Trim() != string.Empty)
					ret += " (" + criteria[i] + ") AND ";
			if (ret.Length > 0)
				ret = ret.Substring(0, ret.Length - 5);
			return ret + " ";
		}

		/// <summary>
		/// it's useful when there are some criteria and other manipulations to build a 
		/// select clause. it is kind of under construction
		/// </summary>
		/// <param name="criteria"></param>
		/// <returns></returns>
		public static string GetOrderByClause(params string[] criteria)
		{
			// ("a", "b DESC") gives " ORDER BY  a,  b DESC ".
			string ret = string.Empty;
			for (int i = 0; i < criteria.Length; i++)
				if (criteria[i].Trim() != string.Empty)
					ret += " " + criteria[i] + ", ";
			if (ret.Length > 0)
				ret = " ORDER BY " + ret.Substring(0, ret.Length - 2);
			return ret + " ";
		}

		/// <summary>
		/// it's useful when there are some criteria and other manipulations to build a 
		/// select clause. it is kind of under construction
		/// </summary>
		/// <param name="criteria"></param>
		/// <returns></returns>
		public static string GetGroupByClause(params string[] criteria)
		{
			string ret = string.Empty;
			for (int i = 0; i < criteria.Length; i++)
				if (criteria[i].Trim() != string.Empty)
					ret += " " + criteria[i] + ", ";
			if (ret.Length > 0)
				ret = " Group BY " + ret.Substring(0, ret.Length - 2);
			return ret + " ";
		}

		/// <summary>
		/// it's useful when there are some criteria and other manipulations to build a 
		/// select clause. it is kind of under construction
		/// </summary>
		/// <param name="criteria"></param>
		/// <returns></returns>
		public static string GetHavingClause(params string[] criteria)
		{
			// Cutting 4 characters removes "AND " and leaves a space, which SQL ignores.
			string ret = string.Empty;
			for (int i = 0; i < criteria.Length; i++)
				if (criteria[i].Trim() != string.Empty)
					ret += " (" + criteria[i] + ") AND ";
			if (ret.Length > 0)
				ret = " Having " + ret.Substring(0, ret.Length - 4);
			return ret + " ";
		}

		/// <summary>
		/// It's a little hard on makes a IN sql phrase build
		/// Input: 
		/// column = "Category_ID" 
		/// inCriteria = "(4,6,7,8)"; or GetIDsArrayParenthesized();
		/// output:
		/// "(Category_ID IN (4,6,7,8))"
		/// </summary>
		/// <param name="column"></param>
		/// <param name="inCriteria"></param>
		/// <returns></returns>
		public static string GetInCriteria(string column, string inCriteria)
		{
			// Only the empty string means no filter. inCriteria must already be parenthesized,
			// e.g. "(4,6)".
			if (inCriteria == string.Empty)
				return string.Empty;
			return "(" + column + " IN " + inCriteria + ")";
		}

		public static string GetInCriteria(string column, System.Collections.ArrayList inCriteria)
		{
			// An empty list gives "" so the caller can drop the condition instead of emitting "IN
			// ()", which SQL does not accept.
			if (inCriteria.Count == 0)
				return string.Empty;
			return "(" + column + " IN " + GetIDsArrayParenthesized(inCriteria) + ")";
		}

		public static string GetInCriteria(string column, string inCriteria, string emptyCriteria)
		{
			// emptyCriteria lets the caller choose the fallback, for instance a condition that
			// matches nothing.
			if (inCriteria == string.Empty)
				return emptyCriteria;
			return "(" + column + " IN " + inCriteria + ")";
		}

		public static string GetInCriteria(string column, System.Collections.ArrayList inCriteria, string emptyCriteria)
		{
			if (inCriteria.Count == 0)
				return emptyCriteria;
			return "(" + column + " IN " + GetIDsArrayParenthesized(inCriteria) + ")";
		}

		/// <summary>
		/// It's a little hard on makes a IN sql phrase build
		/// Input array IDs
		/// output a ifted string of IDs Ex:(23,43,23,12)
		/// </summary>
		/// <param name="IDs"></param>
		/// <returns></returns>
		public static string GetIDsArrayParenthesized(ArrayList IDs)
		{
			// Items are written with ToString, so [4, 6] gives "(4, 6)". An empty list gives ""
			// rather than "()".
			string ret = "(";
			for (int i = 0, k = IDs.Count; i < k; i++)
			{
				ret += IDs[i] + ", ";
			}
			if (ret.EndsWith(", "))
				ret = ret.Remove(ret.Length - 2, 2);
			ret += ")";
			return ret == "()" ? string.Empty : ret;
		}

		#endregion

		#region "String <> Numeric Convertion Functions"

		/// <summary>
		/// Sets textbox with a numeric value (int, long, float, double, decimal)
		/// if value is "-1" TextBox shows empty value
		/// </summary>
		/// <param name="dest">TextBox</param>
		/// <param name="src">numeric source</param>
		public static void SetStringNumericValue(TextBox dest, object src)
		{
			// -1 is the value GetStringNumericValue returns for unparsable text, so it shows as an
			// empty box. Types other than these five leave the text unchanged.
			if (src is int)
				if ((int)src == -1)
					dest.Text = string.Empty;
				else
					dest.Text = src.ToString();
			if (src is long)
				if ((long)src == -1)
					dest.Text = string.Empty;
				else
					dest.Text = src.ToString();
			if (src is float)
				if ((float)src == -1)
					dest.Text = string.Empty;
				else
					dest.Text = src.ToString();
			if (src is double)
				if ((double)src == -1)
					dest.Text = string.Empty;
				else
					dest.Text = src.ToString();
			if (src is decimal)
				if ((decimal)src == -1)
					dest.Text = string.Empty;
				else
				{
					decimal val = (decimal)src;
					// Group separators and up to three decimals. 1234.5 shows as "1,234.5" under a
					// culture with "," grouping, and zero shows "0".
					dest.Text = val.ToString("###,##0.###");
				}
		}

		/// <summary>
		/// Gets int value from a string. if an error ocurrs, value sets "-1"
		/// </summary>
		/// <param name="src"></param>
		/// <param name="dest"></param>
		public static void GetStringNumericValue(string src, out int dest)
		{
			// Fractional text is rounded half to even, so "2.5" gives 2 and "3.5" gives 4. Null
			// gives 0, not -1. Text that parses as a double outside Int32 range gives -1.
			// A genuine "-1" cannot be told apart from failure.
			if (IsNumeric(src))
			{
				try
				{
					if (IsInteger(src))
						dest = Convert.ToInt32(src);
					else
						dest = Convert.ToInt32(Convert.ToDouble(src));
				}
				catch (OverflowException)
				{
					dest = -1;
				}
			}
			else
				dest = -1;
		}

		/// <summary>
		/// Gets long value from a string. if an error ocurrs, value sets "-1"
		/// </summary>
		/// <param name="src"></param>
		/// <param name="dest"></param>
		public static void GetStringNumericValue(string src, out long dest)
		{
			// Same rules as the int overload, with Int64 range.
			if (IsNumeric(src))
			{
				try
				{
					if (IsInteger(src))
						dest = Convert.ToInt64(src);
					else
						dest = Convert.ToInt64(Convert.ToDouble(src));
				}
				catch (OverflowException)
				{
					dest = -1;
				}
			}
			else
				dest = -1;
		}

		/// <summary>
		/// Gets float value from a string. if an error ocurrs, value sets "-1"
		/// </summary>
		/// <param name="src"></param>
		/// <param name="dest"></param>
		public static void GetStringNumericValue(string src, out float dest)
		{
			if (IsNumeric(src))
			{
				try
				{
					dest = Convert.ToSingle(src);
				}
				catch (OverflowException)
				{
					dest = -1;
				}
			}
			else
				dest = -1;
		}

		/// <summary>
		/// Gets double value from a string. if an error ocurrs, value sets "-1"
		/// </summary>
		/// <param name="src"></param>
		/// <param name="dest"></param>
		public static void GetStringNumericValue(string src, out double dest)
		{
			if (IsNumeric(src))
				dest = Convert.ToDouble(src);
			else
				dest = -1;
		}

		/// <summary>
		/// Gets decimal value from a string. if an error ocurrs, value sets "-1"
		/// </summary>
		/// <param name="src"></param>
		/// <param name="dest"></param>
		public static void GetStringNumericValue(string src, out decimal dest)
		{
			// Text with an exponent, such as "1e3", passes IsNumeric but is rejected by
			// Convert.ToDecimal, which throws.
			if (IsNumeric(src))
				dest = Convert.ToDecimal(src);
			else
				dest = -1;
		}

		/// <summary>
		/// Gets int value from a string. if an error ocurrs, 
		/// input default value refracted on output
		/// </summary>
		/// <param name="src"></param>
		/// <param name="dest"></param>
		public static void GetStringNumericValue(string src, out int dest, int defaultValue)
		{
			// Same as the -1 overloads but returns defaultValue on failure. Null still yields 0.
			if (IsNumeric(src))
			{
				try
				{
					if (IsInteger(src))
						dest = Convert.ToInt32(src);
					else
						dest = Convert.ToInt32(Convert.ToDouble(src));
				}
				catch (OverflowException)
				{
					dest = defaultValue;
				}
			}
			else
				dest = defaultValue;
		}

		/// <summary>
		/// Gets long value from a string. if an error ocurrs, 
		/// input default value refracted on output
		/// </summary>
		/// <param name="src"></param>
		/// <param name="dest"></param>
		public static void GetStringNumericValue(string src, out long dest, long defaultValue)
		{
			if (IsNumeric(src))
			{
				try
				{
					if (IsInteger(src))
						dest = Convert.ToInt64(src);
					else
						dest = Convert.ToInt64(Convert.ToDouble(src));
				}
				catch (OverflowException)
				{
					dest = defaultValue;
				}
			}
			else
				dest = defaultValue;
		}

		/// <summary>
		/// Gets float value from a string. if an error ocurrs, 
		/// input default value refracted on output
		/// </summary>
		/// <param name="src"></param>
		/// <param name="dest"></param>
		public static void GetStringNumericValue(string src, out float dest, float defaultValue)
		{
			if (IsNumeric(src))
			{
				try
				{
					dest = Convert.ToSingle(src);
				}
				catch (OverflowException)
				{
					dest = defaultValue;
				}
			}
			else
				dest = defaultValue;
		}

		/// <summary>
		/// Gets double value from a string. if an error ocurrs, 
		/// input default value refracted on output
		/// </summary>
		/// <param name="src"></param>
		/// <param name="dest"></param>
		public static void GetStringNumericValue(string src, out double dest, double defaultValue)
		{
			if (IsNumeric(src))
				dest = Convert.ToDouble(src);
			else
				dest = defaultValue;
		}

		/// <summary>
		/// Gets decimal value from a string. if an error ocurrs, 
		/// input default value refracted on output
		/// </summary>
		/// <param name="src"></param>
		/// <param name="dest"></param>
		public static void GetStringNumericValue(string src, out decimal dest, decimal defaultValue)
		{
			if (IsNumeric(src))
				dest = Convert.ToDecimal(src);
			else
				dest = defaultValue;
		}

		#endregion

		#region "Debug"

		/// <summary>
		/// Gives a full log of parameters of an Exception ex
		/// </summary>
		/// <param name="ex"></param>
		/// <returns></returns>
		public static string GetExceptionString(Exception ex)
		{
			// TargetSite and StackTrace are null for an exception that was never thrown. The null
			// TargetSite is handled, and a null StackTrace concatenates as empty.
			string strText = string.Empty;

			strText += "Exception Module\t\t\t: " + ex.Source + Environment.NewLine;

			strText += "Exception Target\t\t\t: " + ((ex.TargetSite!=null)?ex.TargetSite.Name:"") + Environment.NewLine;

			strText += "Exception Type\t\t\t: " + ex.GetType().FullName + Environment.NewLine;

			strText += "Help Link\t\t\t\t: " + ex.HelpLink + Environment.NewLine;

			strText += "Exception Message\t\t\t: " + ex.Message + "\t" + Environment.NewLine;

			strText += Environment.NewLine;

			strText += "Exception Stack Trace\t\t: " + Environment.NewLine + ex.StackTrace;
			return strText;
		}

		/// <summary>
		/// Writes the log of an exception to the log file located in the root path of the Exection file (LogFileName property)
		/// </summary>
		/// <param name="ex"></param>
		public static void _Debug(Exception ex)
		{
			// The whole body sits in a catch-all so logging never raises a second exception. If
			// any step fails, the later steps, including the dialogs, are skipped.
			try
			{
				string strText = "";

				strText += "Date and Time\t\t\t: " + System.DateTime.Now.ToString() + System.Environment.NewLine;


				// Machine Information
				strText += "Machine Name\t\t\t: " + System.Environment.MachineName + System.Environment.NewLine ;

				// Get the IP address
				string strIPAddress;
				try
				{
					// The first listed address is used, which may be IPv6. A DNS failure falls
					// back to loopback.
					strIPAddress = Dns.GetHostEntry(Dns.GetHostName()).AddressList[0].ToString();
				}
				catch
				{
					strIPAddress = "127.0.0.1";
				}
				
				strText += "IP Address\t\t\t: " + strIPAddress + System.Environment.NewLine ;

				// Get the User Identity
				string strUserIdentity;
				try
				{
					strUserIdentity = WindowsIdentity.GetCurrent().Name;
				}
				catch
				{
					try
					{
						strUserIdentity = System.Environment.UserDomainName + @"\" + System.Environment.UserName;
					}
					catch
					{
						strUserIdentity = "";
					}
				}
				strText += "User Identity\t\t\t: " + strUserIdentity + System.Environment.NewLine;

				strText += Environment.NewLine;

				strText += GetExceptionString(ex);

				// Written next to the executable. Without write access there, the entry and the
				// dialogs are silently skipped.
				string logFile = System.Windows.Forms.Application.StartupPath + "\\" + LogFileName;
				StreamWriter LogWrite;
				if(!File.Exists(logFile))
					LogWrite = File.CreateText(logFile);
				else
					LogWrite = File.AppendText(logFile);
			
				// Write to the file
				LogWrite.WriteLine("-----Unhandled exception - Detailed info");
				LogWrite.WriteLine(strText);
				LogWrite.WriteLine("-----------------end of dump");
				LogWrite.WriteLine();
				LogWrite.Flush();
				LogWrite.Close();

				// Set only after the file has been written.
				LastErrorMsg = strText;

				if (Verbosed)
				{
					if (ex is System.Data.SqlClient.SqlException)
					{
						// The SQL error number goes to ErrCenter before the general error box is
						// shown.
						SqlException sqle = (SqlException)ex;
						ErrCenter.ShowSQLErrorMessage(sqle.Number);
					}
					ShowErrorBox(ex.Message, LastErrorMsg);
				}
			}
			catch
			{
				;
			}
		}

		/// <summary>
		/// use it always when shows Progress dialog -> a BackgroundWorker is recommended too
		/// </summary>
		static frmProgress fx;
		public static void ShowProgressDialog()
		{
			// One shared form, created on first use and reused. DoEvents lets it paint before the
			// caller starts blocking work on the UI thread.
			if (fx==null)
				fx = new frmProgress();
			fx.Show();
			Application.DoEvents();

		}

		/// <summary>
		/// use it always when shows Progress dialog -> a BackgroundWorker is recommended too
		/// </summary>
		public static void HideProgressDialog()
		{
			// ShowProgressDialog must have run first, since fx is null until then.
			fx.Hide();
			Application.DoEvents();

		}

		#endregion

		#region "Debugging"

		/// <summary>
		/// Bit2[n] equals 2^n (1L &lt;&lt; n) for n = 0 to 62. 2^63 does not fit in Int64.
		/// </summary>
		public static Int64[] Bit2 = { 1,	2,	4,	8,	16,	32,	64,	128,	256,	512,	1024,	2048,	4096,	8192,	16384,	32768,	65536,	131072,	262144,	524288,	1048576,	2097152,	4194304,	8388608,	16777216,	33554432,	67108864,	134217728,	268435456,	536870912,	1073741824,	2147483648,	4294967296,	8589934592,	17179869184,	34359738368,	68719476736,	137438953472,	274877906944,	549755813888,	1099511627776,	2199023255552,	4398046511104,	8796093022208,	17592186044416,	35184372088832,	70368744177664,	140737488355328,	281474976710656,	562949953421312,	1125899906842624	,2251799813685248,	4503599627370496,	9007199254740992, 18014398509481984, 36028797018963968, 72057594037927936, 144115188075855872, 288230376151711744, 576460752303423488, 1152921504606846976, 2305843009213693952, 4611686018427387904 };
		#endregion

	}
}
