/*
 * Builds controllers, logic objects and models for a system query by reflection, and shows a few
 * admin and activation dialogs. Each GetSysObject method reads the query's SysQueryInfo and
 * composes a type name and an assembly file name from its Namespace and EntityName. It then loads
 * that file from GlobalInfo.StartupPath and creates the type by name. Lookup queries (BLookup) are
 * redirected to the Common namespace and the Lookup entity in every path except the browser
 * controller. The activation helpers set GlobalInfo.Activated and tell the caller whether to go
 * on.
 */
using System;
using System.Collections;
using System.Reflection;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using Jalsario.Config;
using Jalsario.Utility;
using PrileNix.Common.Model;
using PrileNix.Common.Control;
using PrileNix.Common.Logic;

namespace PrileNix.Common.Form
{
	public class HelperFCommon
	{
		/// <summary>
		/// Fallback assembly used when a module file is missing; it is resolved against StartupPath
		/// in the same way as the module files.
		/// </summary>
		private const string MainExeFileName = "Main.exe";

		public static BrowserController GetSysObjectBC(int sysQueryID)
		{
			SysQueryInfo info = SysConfig.GetSysQueryInfo(sysQueryID, false);

			// For example, Namespace "Sales" and EntityName "Invoice" give
			// "PrileNix.Sales.Form.InvoiceBC", loaded from "PrileNix.FxSales.dll".
			string className = String.Format("PrileNix.{0}.Form.{1}BC", info.Namespace, info.EntityName);

			string cn = String.Format("PrileNix.Fx{0}.dll", info.Namespace);
			// The existence check resolves cn against StartupPath, as the load below
			// does. A missing module file falls back to Main.exe.
			if (! File.Exists(GlobalInfo.StartupPath + @"\" + cn)) cn = MainExeFileName;

			// Assembly.CreateInstance returns null when the composed type is not in the loaded
			// assembly, so a caller can get null here instead of an exception.
			return (BrowserController)Assembly.LoadFrom(GlobalInfo.StartupPath + @"\" + cn).CreateInstance(className);
		}

		public static IFormController GetSysObjectFC(int sysQueryID)
		{
			SysQueryInfo info = SysConfig.GetSysQueryInfo(sysQueryID, false);

			// For a lookup query this yields "PrileNix.Common.Form.LookupFC" from
			// "PrileNix.FxCommon.dll", whatever the query's own Namespace and EntityName are.
			string className = String.Format("PrileNix.{0}.Form.{1}FC",
				info.BLookup ? "Common" : info.Namespace, 
				info.BLookup ? "Lookup" : info.EntityName);

			string cn = String.Format("PrileNix.Fx{0}.dll", info.BLookup ? "Common" : info.Namespace);
			if (! File.Exists(GlobalInfo.StartupPath + @"\" + cn)) cn = MainExeFileName;

			return(IFormController)Assembly.LoadFrom(GlobalInfo.StartupPath + @"\" + cn).CreateInstance(className);
		}

		public static object GetSysObject(int sysQueryID)
		{
			SysQueryInfo info = SysConfig.GetSysQueryInfo(sysQueryID, false);

			string className = String.Format("PrileNix.{0}.Logic.{1}",
				info.BLookup ? "Common" : info.Namespace, 
				info.BLookup ? "Lookup" : info.EntityName);

			string cn = String.Format("PrileNix.Lx{0}.dll", info.BLookup ? "Common" : info.Namespace);
			if (! File.Exists(GlobalInfo.StartupPath + @"\" + cn)) cn = MainExeFileName;

			return Assembly.LoadFrom(GlobalInfo.StartupPath + @"\" + cn).CreateInstance(className);
		}

		/// <summary>
		/// This builds the model type: Namespace "Sales" with EntityName "Invoice" gives
		/// "PrileNix.Sales.Model.InvoiceInfo", loaded from "PrileNix.MxSales.dll".
		/// </summary>
		public static object GetSysObjectInfo(int sysQueryID)
		{
			SysQueryInfo info = SysConfig.GetSysQueryInfo(sysQueryID, false);

			string className = String.Format("PrileNix.{0}.Model.{1}Info",
				info.BLookup ? "Common" : info.Namespace, 
				info.BLookup ? "Lookup" : info.EntityName);

			string cn = String.Format("PrileNix.Mx{0}.dll", info.BLookup ? "Common" : info.Namespace);
			if (! File.Exists(GlobalInfo.StartupPath + @"\" + cn)) cn = MainExeFileName;

			return Assembly.LoadFrom(GlobalInfo.StartupPath + @"\" + cn).CreateInstance(className);
		}

		public static void AdminUI4Users()
		{
			frmUser f = new frmUser();
			f.ShowDialog();
		}

		public static void AdminUI4Lookups()
		{
			frmLookupPermission frmLL = new frmLookupPermission();
			frmLL.ShowDialog();
		}

		/// <summary>
		/// Any dialog result other than OK yields a new empty list rather than the dialog's
		/// selection.
		/// </summary>
		public static ArrayList ShowUserList()
		{
			frmUserList f = new frmUserList();
			if (f.ShowDialog() == DialogResult.OK)
			{
				return f.InstanceUsers;
			}
			else
			{
				return new ArrayList();
			}
		}

		public static bool ShowAndContinue()
		{
			Application.DoEvents();

			GlobalInfo.Activated = true;
			return true;
		}

		/// <summary>
		/// OK continues activated, Ignore continues without activation and Cancel stops without
		/// activation. Any other result stops and leaves GlobalInfo.Activated unchanged.
		/// </summary>
		public static bool ShowAndWait()
		{
			Application.DoEvents();

			frmActivate f = new frmActivate();
			switch(f.ShowDialog())
			{
				case DialogResult.OK:
					GlobalInfo.Activated = true;
					return true;
				case DialogResult.Cancel:
					GlobalInfo.Activated = false;
					return false;
				case DialogResult.Ignore:
					GlobalInfo.Activated = false;
					return true;
				default:
					return false;
			}
		}
	}
}
