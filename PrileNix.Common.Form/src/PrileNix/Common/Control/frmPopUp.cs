using System.Windows.Forms;

namespace PrileNix.Common.Control
{
	/// <summary>
	/// The borderless drop-down of DUCObjectPicker: a command bar over a list (dg) or a tree (trv).
	/// </summary>
	public class frmPopUp : System.Windows.Forms.Form
	{
		public TreeView trv = new TreeView();
		public DataGrid dg = new DataGrid();
		public ToolBar tbrCommands = new ToolBar();

		public frmPopUp()
		{
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			ControlBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			RightToLeft = RightToLeft.Yes;
			tbrCommands.Appearance = ToolBarAppearance.Flat;
			dg.CaptionVisible = false;
			dg.ReadOnly = true;
			Controls.Add(dg);
			Controls.Add(trv);
			Controls.Add(tbrCommands);
		}
	}
}
