/*
 * A date entry control made of a borderless text box and a button that opens a frmDate dialog just
 * outside the control. It keeps one PersianDate in rdDate, created from today's date, and rewrites
 * the text box whenever that object raises its own Changed event. Typed text is limited to digits,
 * '/' and backspace, and it is parsed back into rdDate only when the text box loses focus. The
 * control's Changed event fires only after the dialog is confirmed with a date that differs from
 * the previous one. Pressing Escape empties the date.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Jalsario.Utility;
using Jalsario.Controls;

namespace Jalsario.Controls
{
	public class DUCDatePicker : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel pnlContainer;
		private System.Windows.Forms.Button btn;
		private System.Windows.Forms.Splitter spl;
		private System.Windows.Forms.TextBox txt;

		public delegate void ChangedDelegate();
		public event ChangedDelegate Changed;
		
		private PersianDate rdDate;
	
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DUCDatePicker));
			this.pnlContainer = new System.Windows.Forms.Panel();
			this.txt = new System.Windows.Forms.TextBox();
			this.spl = new System.Windows.Forms.Splitter();
			this.btn = new System.Windows.Forms.Button();
			this.pnlContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlContainer
			// 
			this.pnlContainer.BackColor = System.Drawing.Color.White;
			this.pnlContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlContainer.Controls.Add(this.txt);
			this.pnlContainer.Controls.Add(this.spl);
			this.pnlContainer.Controls.Add(this.btn);
			this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlContainer.Location = new System.Drawing.Point(0, 0);
			this.pnlContainer.Name = "pnlContainer";
			this.pnlContainer.Size = new System.Drawing.Size(84, 21);
			this.pnlContainer.TabIndex = 5;
			// 
			// txt
			// 
			this.txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.txt.BackColor = System.Drawing.Color.White;
			this.txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.txt.Location = new System.Drawing.Point(17, 1);
			this.txt.MaxLength = 10;
			this.txt.Name = "txt";
			this.txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txt.Size = new System.Drawing.Size(59, 14);
			this.txt.TabIndex = 3;
			this.txt.Leave += new System.EventHandler(this.txt_Leave);
			this.txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
			// 
			// spl
			// 
			this.spl.BackColor = System.Drawing.Color.White;
			this.spl.Enabled = false;
			this.spl.Location = new System.Drawing.Point(16, 0);
			this.spl.Name = "spl";
			this.spl.Size = new System.Drawing.Size(1, 17);
			this.spl.TabIndex = 2;
			this.spl.TabStop = false;
			this.spl.Visible = false;
			// 
			// btn
			// 
			this.btn.BackColor = System.Drawing.SystemColors.Control;
			this.btn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn.Dock = System.Windows.Forms.DockStyle.Left;
			this.btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.btn.Image = ((System.Drawing.Image)(resources.GetObject("btn.Image")));
			this.btn.Location = new System.Drawing.Point(0, 0);
			this.btn.Name = "btn";
			this.btn.Size = new System.Drawing.Size(16, 17);
			this.btn.TabIndex = 1;
			this.btn.TabStop = false;
			this.btn.UseVisualStyleBackColor = false;
			this.btn.Click += new System.EventHandler(this.btn_Click);
			this.btn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Empty);
			// 
			// DUCDatePicker
			// 
			this.Controls.Add(this.pnlContainer);
			this.DoubleBuffered = true;
			this.Name = "DUCDatePicker";
			this.Size = new System.Drawing.Size(84, 21);
			this.RightToLeftChanged += new System.EventHandler(this.DUCDatePicker_RightToLeftChanged);
			this.pnlContainer.ResumeLayout(false);
			this.pnlContainer.PerformLayout();
			this.ResumeLayout(false);

		}
		private System.ComponentModel.Container components = null;

		public DUCDatePicker()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			if (this.rdDate == null)
				this.rdDate = new PersianDate(DateTime.Today);
			
			// The handler is attached to this instance only. An object assigned later through
			// RdDate does not get it, so that setter writes txt itself.
			this.rdDate.Changed += new PersianDate.ChangedDelegate(this.DateChanged);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Properties
		private void DateChanged()
		{
			this.txt.Text = this.rdDate.ToString();
		}

		/// <summary>
		/// Hidden from the property grid.
		/// </summary>
		[Browsable(false)]
		[DesignOnly(true)]
		public PersianDate RdDate
		{
			get
			{
				return this.rdDate;
			}
			set
			{
				this.rdDate = value;
				this.txt.Text = this.RdDate.ToString();
			}
		}
		#endregion Properties

		#region Events
		private void btn_Click(object sender, EventArgs e)
		{
			frmDate frm = new frmDate();
			Point p = PointToScreen(new Point(0, 0));
			p.X = p.X;
			// The dialog opens below the control. For example, with the control at screen Y 700, a
			// height of 21, a dialog 200 tall and a working area 768 high, Y starts at 721. Since
			// 921 exceeds 768, Y becomes 721 - 200 - 21 = 500, which places the dialog above the
			// control.
			p.Y = p.Y + this.Height;
			if (p.Y + frm.Height > Screen.PrimaryScreen.WorkingArea.Height)
				p.Y = p.Y - frm.Height - this.Height;
			// If the dialog would spill past the right edge, it is shifted left so that its right
			// edge lines up with the control's right edge.
			if (p.X + frm.Width > Screen.PrimaryScreen.WorkingArea.Width)
				p.X = p.X - frm.Width+ this.Width;
			if (p.X < 0)
				p.X = p.X + this.Width;
			frm.Location = p;
			// An empty date opens the dialog on today's date.
			if (this.rdDate.IsEmpty)
				frm.rdSelDate.SetChrisDate(DateTime.Today);
			else
				frm.rdSelDate.SetDate(this.rdDate);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				// The comparison runs before SetDate because SetDate changes rdDate in place;
				// afterwards the two dates would always be equal.
				bool res = this.rdDate.EqualsTo(frm.rdSelDate);
				this.RdDate.SetDate(frm.rdSelDate);
				this.txt.Text = rdDate.ToString(); 
				if (!res && Changed != null) Changed();
			}
		}
		/// <summary>
		/// Wired to btn.KeyDown, so Escape also clears the date while the button has focus.
		/// </summary>
		private void Empty(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape) this.rdDate.SetEmpty();
		}
		private void txt_KeyDown(object sender, KeyEventArgs e)
		{
		}
		private void txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			// 27 is Escape. Because 27 is not a digit, the filter below also marks it handled.
			if(e.KeyChar == 27)
			{
				rdDate.SetEmpty();
				e.Handled = true;
			}
			bool bIsNumeric = Routines.IsNumeric(e.KeyChar.ToString());
			// 8 is backspace, which is kept so that deleting still works.
			bool bIsDiv  = e.KeyChar.ToString() == "/" || e.KeyChar == 8;
			if (!bIsNumeric && !bIsDiv)
				e.Handled = true;
		}
		private void txt_KeyUp(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape) this.rdDate.SetEmpty();
			bool bIsNumeric = Routines.IsNumeric(e.KeyData.ToString());
			bool bIsDivide  = e.KeyCode == Keys.Divide;
			bool bIsNother  = (e.KeyCode == Keys.Back || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right);
			if(!bIsNumeric && !bIsDivide && !bIsNother) e.Handled = true;
		}
		private void txt_Leave(object sender, EventArgs e)
		{
			// The typed text reaches the date only here, through the ParsDate setter.
			rdDate.ParsDate = txt.Text;
		}
		private void DUCDatePicker_RightToLeftChanged(object sender, System.EventArgs e)
		{
			// Keeps the button left-to-right whatever direction the control is given.
			this.btn.RightToLeft = System.Windows.Forms.RightToLeft.No;
		}
		#endregion Events
	}
}
