using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalsario.Controls
{
	/// <summary>
	/// An etched horizontal separator: a dark line over a light one, across the whole width.
	/// </summary>
	public class HLine : System.Windows.Forms.UserControl
	{
		public HLine()
		{
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
			this.Size = new Size(100, 3);
			this.TabStop = false;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, this.Width, 0);
			e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, 1, this.Width, 1);
		}
	}
}
