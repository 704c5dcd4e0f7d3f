/*
 * Shows one Persian month as a 6-by-7 grid of day buttons laid out right to left, with month and
 * year above the grid. The arrow buttons step to the month before or after. Clicking a day, or
 * Today, writes the date into rdSelDate and sets DialogResult to OK. rdSelDate should be set
 * before the form loads, because loading opens the grid on its month.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalsario.Utility;

namespace Jalsario.Controls
{
	/// <summary>
	/// The calendar popup of DUCDatePicker: one Persian month, weeks from Saturday on the right to
	/// Friday on the left. It opens on the month of rdSelDate; clicking a day puts it in rdSelDate
	/// and closes with OK, Escape closes with Cancel.
	/// </summary>
	public class frmDate : System.Windows.Forms.Form
	{
		public PersianDate rdSelDate = new PersianDate(DateTime.Today);

		private Label lblMonth;
		private Button btnPrev;
		private Button btnNext;
		private Button btnToday;
		/// <summary>
		/// 42 cells, six weeks of seven days, are enough for any month length and any starting
		/// weekday.
		/// </summary>
		private Button[] days = new Button[42];
		private int viewYear;
		private int viewMonth;
		private const int cell = 26;
		private static readonly string[] weekDays = { "ش", "ی", "د", "س", "چ", "پ", "ج" };

		public frmDate()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.btnNext = new Button();
			this.btnNext.Text = "<";
			this.btnNext.Bounds = new Rectangle(2, 2, cell, cell - 4);
			this.btnNext.Click += delegate { ShowMonth(viewYear, viewMonth + 1); };
			this.btnPrev = new Button();
			this.btnPrev.Text = ">";
			this.btnPrev.Bounds = new Rectangle(6 * cell + 2, 2, cell, cell - 4);
			this.btnPrev.Click += delegate { ShowMonth(viewYear, viewMonth - 1); };
			this.lblMonth = new Label();
			this.lblMonth.TextAlign = ContentAlignment.MiddleCenter;
			this.lblMonth.Bounds = new Rectangle(cell + 2, 2, 5 * cell, cell - 4);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnPrev);
			this.Controls.Add(this.lblMonth);
			for (int c = 0; c < 7; c++)
			{
				Label l = new Label();
				l.Text = weekDays[c];
				l.TextAlign = ContentAlignment.MiddleCenter;
				l.Bounds = new Rectangle((6 - c) * cell + 2, cell, cell, cell - 6);
				this.Controls.Add(l);
			}
			for (int i = 0; i < 42; i++)
			{
				Button b = new Button();
				b.FlatStyle = FlatStyle.Flat;
				b.FlatAppearance.BorderSize = 0;
				b.Bounds = new Rectangle((6 - i % 7) * cell + 2, 2 * cell - 6 + (i / 7) * cell, cell, cell);
				b.Click += new EventHandler(this.day_Click);
				days[i] = b;
				this.Controls.Add(b);
			}
			this.btnToday = new Button();
			this.btnToday.Text = "امروز";
			this.btnToday.Bounds = new Rectangle(2, 8 * cell - 4, 7 * cell, cell - 4);
			this.btnToday.Click += delegate { rdSelDate.SetChrisDate(DateTime.Today); this.DialogResult = DialogResult.OK; };
			this.Controls.Add(this.btnToday);
			this.Font = new Font("Tahoma", 8.25F);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.ControlBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.ClientSize = new Size(7 * cell + 4, 9 * cell - 6);
			this.Name = "frmDate";
			this.ResumeLayout(false);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			ShowMonth(rdSelDate.ParsYear, rdSelDate.ParsMonth);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Month 0 and 13 step into the year before and after.
		/// </summary>
		private void ShowMonth(int year, int month)
		{
			// Only a single step out of range is corrected, which is all that the arrow buttons
			// produce.
			if (month < 1) { month = 12; year--; }
			if (month > 12) { month = 1; year++; }
			viewYear = year;
			viewMonth = month;
			PersianDate first = new PersianDate(year, month, 1);
			lblMonth.Text = first.ParsMonthName + " " + year;
			// Subtracting 1 puts a first day whose WeekDayOfMonthFirstDay is 1 at index 0, the
			// rightmost column.
			int start = first.WeekDayOfMonthFirstDay - 1;
			int count = first.MonthDays;
			for (int i = 0; i < 42; i++)
			{
				// With start 3, cells 0 to 2 get day numbers of 0 or less and are hidden, and cell
				// 3 shows day 1.
				int d = i - start + 1;
				days[i].Visible = d >= 1 && d <= count;
				days[i].Text = d.ToString();
				days[i].Tag = d;
				// A day is highlighted only when the shown month and year are those of rdSelDate.
				bool sel = year == rdSelDate.ParsYear && month == rdSelDate.ParsMonth && d == rdSelDate.ParsDay;
				days[i].BackColor = sel ? SystemColors.Highlight : SystemColors.Control;
				// i % 7 == 6 is the leftmost column, and its days are drawn in red.
				days[i].ForeColor = sel ? SystemColors.HighlightText : (i % 7 == 6 ? Color.Red : SystemColors.ControlText);
			}
		}

		private void day_Click(object sender, EventArgs e)
		{
			rdSelDate.SetParsDate(viewYear, viewMonth, (int)((Button)sender).Tag);
			this.DialogResult = DialogResult.OK;
		}
	}
}
