/*
 * Browser controller that, before initialization, sets the main query ID. When a browser is
 * attached, it also shows the COM and PSN folders, enables a fixed set of list tools and blanks
 * the captions.
 */
using Jalsario.Utility;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	public class ReadBC : BrowserController
	{
		public ReadBC() 
		{
		}

		public ReadBC(DUCBrowser browser) : base (browser) 
		{
		}

		/// <summary>
		/// The query ID is set even without a browser, as with the parameterless constructor; the
		/// display settings below need one.
		/// </summary>
		public override void OnBeforeInit()
		{
			//
			// Init Static Variables
			//
			SysQueryIDMain = SQz.SQ(QueryID.Wait);

			//
			// Init Browser
			//
			if (Browser != null) 
			{
				//
				// Set visible folders and parts.
				//
				this.VisibleFolders = EFolderCategory.COM
					| EFolderCategory.PSN ;
			
				this.VisibleParts = EBrowserParts.Pager
				   	| EBrowserParts.LstQuickFilter | EBrowserParts.LstQuickSearch | EBrowserParts.LstSumarize 
					| EBrowserParts.LstCommand | EBrowserParts.LstCustomizeViews	| EBrowserParts.LstColumns
					| EBrowserParts.LstGroupColumns | EBrowserParts.LstQuery | EBrowserParts.LstPrintPreview
					| EBrowserParts.LstPrint | EBrowserParts.LstExportToExcel | EBrowserParts.LstLabelPrint;

				//
				// Init other browser parameters.
				//
				this.TopCaption = "";					
				this.AllItemsFolderCaption = "";
				this.CustomFolderCaption = "";
			}

		}

	}
}
