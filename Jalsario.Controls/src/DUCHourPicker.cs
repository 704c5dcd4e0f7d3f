/*
 * Provides a compact time-entry control: an hour box (0–99) and a minute box (0–59) sit in a white
 * bordered panel, with a colon between them. Hour and Minute read and write the two boxes
 * directly. Value, ValueString and Time convert through Hour and Minute, so all of them share
 * those two box values as their only state.
 */
namespace Jalsario.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class DUCHourPicker : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.NumericUpDown udMinute;
		private System.Windows.Forms.NumericUpDown udHour;
		private System.Windows.Forms.Panel pnlAround;
		private System.Windows.Forms.Label lblColon;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DUCHourPicker()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.pnlAround = new System.Windows.Forms.Panel();
            this.lblColon = new System.Windows.Forms.Label();
            this.udMinute = new System.Windows.Forms.NumericUpDown();
            this.udHour = new System.Windows.Forms.NumericUpDown();
            this.pnlAround.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udHour)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlAround
            // 
            this.pnlAround.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAround.BackColor = System.Drawing.Color.White;
            this.pnlAround.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlAround.Controls.Add(this.lblColon);
            this.pnlAround.Controls.Add(this.udMinute);
            this.pnlAround.Controls.Add(this.udHour);
            this.pnlAround.Location = new System.Drawing.Point(0, 0);
            this.pnlAround.Name = "pnlAround";
            this.pnlAround.Size = new System.Drawing.Size(73, 22);
            this.pnlAround.TabIndex = 6;
            // 
            // lblColon
            // 
            this.lblColon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblColon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblColon.Location = new System.Drawing.Point(34, -2);
            this.lblColon.Name = "lblColon";
            this.lblColon.Size = new System.Drawing.Size(4, 21);
            this.lblColon.TabIndex = 10;
            this.lblColon.Text = ":";
            this.lblColon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // udMinute
            // 
            this.udMinute.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.udMinute.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.udMinute.Location = new System.Drawing.Point(40, 2);
            this.udMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.udMinute.Name = "udMinute";
            this.udMinute.Size = new System.Drawing.Size(29, 14);
            this.udMinute.TabIndex = 9;
            this.udMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udMinute.Validating += new System.ComponentModel.CancelEventHandler(this.udMinute_Validating);
            // 
            // udHour
            // 
            this.udHour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.udHour.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.udHour.Location = new System.Drawing.Point(1, 2);
            this.udHour.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.udHour.Name = "udHour";
            this.udHour.Size = new System.Drawing.Size(32, 14);
            this.udHour.TabIndex = 8;
            this.udHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udHour.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.udHour.Validating += new System.ComponentModel.CancelEventHandler(this.udHour_Validating);
            // 
            // DUCHourPicker
            // 
            this.Controls.Add(this.pnlAround);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "DUCHourPicker";
            this.Size = new System.Drawing.Size(72, 21);
            this.RightToLeftChanged += new System.EventHandler(this.DUCHourPicker_RightToLeftChanged);
            this.pnlAround.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udHour)).EndInit();
            this.ResumeLayout(false);

		}

        /// <summary>
        /// Any change to RightToLeft is reset to No, which keeps the hour box on the left of the
        /// colon.
        /// </summary>
        private void DUCHourPicker_RightToLeftChanged(object sender, EventArgs e)
        {
            RightToLeft = System.Windows.Forms.RightToLeft.No;
        }

        private void udMinute_Validating(object sender, CancelEventArgs e)
		{
			if(udMinute.Value > 59) udMinute.Value = 59;
		}

		private void udHour_Validating(object sender, CancelEventArgs e)
		{
		}

		public int Hour
		{ 
			get	{ return Convert.ToInt32(udHour.Value);	   }
			set	{ udHour.Value = value;	}
		}

		public int Minute
		{ 
			get	{ return Convert.ToInt32(udMinute.Value);	}
			set	{ udMinute.Value = value;	}
		}
		/// <summary>
		/// Total minutes, split by integer division: 135 gives Hour 2 and Minute 15, and reading
		/// back gives 15 + 2*60 = 135.
		/// </summary>
		public int Value
		{ 
			get{ return Minute + Hour*60;	}
			set
			{
			   int h= value /60;
			   int m=value - h*60;
			   Minute= m;
				Hour = h;
			}
		}
		public string ValueString
		{ 
			get{ return Hour.ToString("00") + ":" + Minute.ToString("00");}
			set
			{
				// Reads fixed positions, with characters 0–1 as hour and 3–4 as minute, so "07:30"
				// gives 7 and 30. A field not yet parsed when an exception is swallowed stays 0.
				string T= value;
				int M,H;
				M=H=0;
				try 
				{
					H = Convert.ToInt32 (T.Substring(0,2));
					M = Convert.ToInt32 (T.Substring(3,2));
				}
				catch {}
				Minute = M;
				Hour = H;
		}
		}

		public DateTime Time
		{ 
			get
			{ 
				// The date part always comes from today, and only hour and minute come from the
				// boxes, with seconds set to 0.
				DateTime dMin = System.DateTime.Today;
				return new DateTime(dMin.Year, dMin.Month, dMin.Day, Hour,Minute,0);
			}
			set
			{
				Hour = value.Hour;
				Minute = value.Minute;
			}
		}
	}
}
