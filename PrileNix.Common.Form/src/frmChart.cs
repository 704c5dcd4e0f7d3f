/*
 * Charts a list as horizontal bars on a panel: on Load, ShowColumns fetches the data if none was
 * given and fills the label and value combos, each change of either combo repaints the panel, and
 * pnlChart_Paint scales every row's bar against the largest absolute value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// A bar chart of a list: one bar per row, labelled by the chosen column and as long as the
	/// chosen numeric column. Without a DataSource the list is read from SysQueryID under
	/// WhereClause.
	/// </summary>
	public class frmChart : System.Windows.Forms.Form
	{
		public DataSet DataSource;
		public int SysQueryID = -1;
		public string WhereClause = string.Empty;
		private ComboBox cmbLabel = new ComboBox(), cmbValue = new ComboBox();
		private Panel pnlChart = new Panel();

		public frmChart()
		{
			Text = "نمودار";
			RightToLeft = RightToLeft.Yes;
			Font = new System.Drawing.Font("Tahoma", 8.25F);
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(600, 420);
			cmbLabel.DropDownStyle = cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
			UIRows.Row(this, 0, "عنوان:", cmbLabel);
			UIRows.Row(this, 1, "مقدار:", cmbValue);
			pnlChart.SetBounds(10, 70, 580, 340);
			pnlChart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlChart.BackColor = Color.White;
			pnlChart.Paint += new PaintEventHandler(pnlChart_Paint);
			Controls.Add(pnlChart);
			cmbLabel.SelectedIndexChanged += delegate { pnlChart.Invalidate(); };
			cmbValue.SelectedIndexChanged += delegate { pnlChart.Invalidate(); };
			// Data is read on Load, so DataSource, SysQueryID and WhereClause must be set before
			// the form is shown.
			Load += delegate { ShowColumns(); };
		}

		private DataTable Table { get { return DataSource.Tables[0]; } }

		private void ShowColumns()
		{
			if (DataSource == null)
			{
				DataHubDL<SysObjectInfo> dh = new DataHubDL<SysObjectInfo>();
				dh.SetSysQueryID(SysQueryID);
				DataSource = dh.GetInstancesDT(WhereClause).DataSet;
			}
			foreach (DataColumn col in Table.Columns)
			{
				cmbLabel.Items.Add(col.ColumnName);
				// Every column except string, bool and DateTime ones is offered as a value.
				if (col.DataType != typeof(string) && col.DataType != typeof(bool) && col.DataType != typeof(DateTime))
					cmbValue.Items.Add(col.ColumnName);
			}
			// Label defaults to the second column and value to the last offered one; for ID (int),
			// Title (string) and Amount (decimal) that is Title against Amount.
			if (cmbLabel.Items.Count > 1) cmbLabel.SelectedIndex = 1;
			if (cmbValue.Items.Count > 0) cmbValue.SelectedIndex = cmbValue.Items.Count - 1;
		}

		private void pnlChart_Paint(object sender, PaintEventArgs e)
		{
			// Nothing is drawn until both combos have a choice and rows exist, which also keeps
			// the row-height division below from dividing by zero.
			if (cmbLabel.SelectedItem == null || cmbValue.SelectedItem == null || Table.Rows.Count == 0) return;
			double max = 0;
			foreach (DataRow dr in Table.Rows)
				if (dr[(string)cmbValue.SelectedItem] != DBNull.Value) max = Math.Max(max, Math.Abs(Convert.ToDouble(dr[(string)cmbValue.SelectedItem])));
			// Row height: a 340-high panel with 20 rows gives 330 / 20 = 16; past 330 rows it
			// stays 1.
			int h = Math.Max(1, (pnlChart.Height - 10) / Table.Rows.Count);
			for (int i = 0; i < Table.Rows.Count; i++)
			{
				DataRow dr = Table.Rows[i];
				double v = dr[(string)cmbValue.SelectedItem] == DBNull.Value ? 0 : Convert.ToDouble(dr[(string)cmbValue.SelectedItem]);
				// The largest absolute value fills the width minus 160; at 580 wide that is 420,
				// so -50 against a max of 200 draws 105, since negatives draw by their absolute
				// value.
				int w = max == 0 ? 0 : (int)((pnlChart.Width - 160) * Math.Abs(v) / max);
				e.Graphics.FillRectangle(Brushes.SteelBlue, 150, 5 + i * h, w, Math.Max(1, h - 2));
				e.Graphics.DrawString(Convert.ToString(dr[(string)cmbLabel.SelectedItem]) + " : " + v, Font, Brushes.Black, 2, 5 + i * h);
			}
		}
	}
}
