using System.Windows.Forms;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Lays out the editors of the forms written in code: row n of a right-to-left form holds a
	/// caption on the right and its editor filling the width to its left.
	/// </summary>
	internal static class UIRows
	{
		internal const int RowHeight = 28;

		internal static T Row<T>(System.Windows.Forms.Control parent, int n, string caption, T editor) where T : System.Windows.Forms.Control
		{
			int y = 10 + n * RowHeight;
			Label lbl = new Label();
			lbl.Text = caption;
			lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			lbl.SetBounds(parent.ClientSize.Width - 110, y, 100, 21);
			lbl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			editor.SetBounds(10, y, parent.ClientSize.Width - 125, editor.Height);
			editor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			parent.Controls.Add(lbl);
			parent.Controls.Add(editor);
			return editor;
		}

		/// <summary>
		/// A user control of the given size in the fonts and direction of the designer-made ones.
		/// </summary>
		internal static void Init(UserControl uc, int width, int rows)
		{
			uc.Font = new System.Drawing.Font("Tahoma", 8.25F);
			uc.RightToLeft = RightToLeft.Yes;
			uc.Size = new System.Drawing.Size(width, 20 + rows * RowHeight);
		}
	}
}
