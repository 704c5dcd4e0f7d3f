using System.Windows.Forms;
using Jalsario.Config;
using Jalsario.Utility;
using PrileNix.Common.Control;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Controller for Lookup userform.
	/// </summary>
	public class LookupFC : FormControllerRoot
	{
		/// <summary>Reference to form.</summary>
		private frmLookup fx;
		/// <summary>The modified query which the lookup is based on.</summary>
		private int sysQueryID;

		#region Accessors
		///<summary>Reference to the interface.</summary>
		public frmLookup FX
		{
			get { return fx; }
		}
		///<summary>The modified query which the lookup is based on.</summary>
		public int SysQueryID
		{
			get { return sysQueryID; }
			set { sysQueryID = value; }
		}
		#endregion

		#region Constructors and Destructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public LookupFC() : base()
		{
			// One form instance is kept for the controller's lifetime and exposed through FX.
			fx = new frmLookup();
		}
		#endregion

		#region Public Functions
		/// <summary>
		/// Edit the specified lookup and return its id.
		/// </summary>
		/// <returns>RetID.</returns>
		public override int Show(int id)
		{
			// Reset first, so a cancelled input box returns the reset value rather than the result
			// of an earlier call.
			ResetRetID();

			FormModeFC = EFormModeFC.Show;

			Lookup lookup = new Lookup(sysQueryID);
			string oldTitle = lookup.GetLookup(id), newTitle = string.Empty;
			
			if (Routines.ShowInputBoxFa("عنوان مورد نظر خود را وارد کنید:", oldTitle, out newTitle) == System.Windows.Forms.DialogResult.OK)
			{
				// Lets pending window messages, such as the repaint after the input box closes,
				// run before the lookup call.
				Application.DoEvents();
                RetID = lookup.UpdateLookup(id, newTitle);
			}
			
			return RetID;
		}

		/// <summary>
		/// New user interface for ordinary lookups.
		/// </summary>
		/// <returns>RetID.</returns>
		public override int Insert()
		{
			ResetRetID();
			
			FormModeFC = EFormModeFC.Insert;
			
			string newTitle = string.Empty;

			if (Routines.ShowInputBoxFa("عنوان مورد نظر خود را وارد کنید:", out newTitle) == System.Windows.Forms.DialogResult.OK)
			{
				Application.DoEvents();
				Lookup lookup = new Lookup(sysQueryID);

				// A duplicate title returns -1 directly and leaves RetID at its reset value.
				if (lookup.LookupExists(newTitle) == true)
				{
					Routines.ShowMessageBoxFa("عنوان مورد نظر تکراری است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return -1;
				}
				else
                    RetID = lookup.InsertLookup(newTitle);
			}
			
			return RetID;
		}
		#endregion
	}
}
