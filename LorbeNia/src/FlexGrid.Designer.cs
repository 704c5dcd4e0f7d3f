using DevComponents.DotNetBar.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace LorbeNia
{
    [DesignerGenerated()]
    public class FlexGrid : UserControl
    {
        // Events
        public event SelChangeEventHandler SelChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            add
            {
                this.SelChangeEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            remove
            {
                this.SelChangeEvent -= value;
            }

        }
        // Methods
        [DebuggerNonUserCode()]
        public FlexGrid()
        {
            lock (__ENCList)
            {
                __ENCList.Add(new WeakReference(this));
            }
            this.InitializeComponent();
        }
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void flx_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            SelChangeEventHandler selChangeEvent = this.SelChangeEvent;
            if (selChangeEvent != null)
            {
                selChangeEvent(checked(e.RowIndex + 1));
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.flx = new DataGridViewX();
            ((ISupportInitialize)this._flx).BeginInit();
            this.SuspendLayout();
            this._flx.AllowUserToAddRows = false;
            this._flx.AllowUserToDeleteRows = false;
            this._flx.AllowUserToOrderColumns = true;
            this._flx.AllowUserToResizeRows = false;
            this._flx.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this._flx.DefaultCellStyle = cellStyle;
            this._flx.Dock = DockStyle.Fill;
            this._flx.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this._flx.Location = new Point(0, 0);
            this._flx.MultiSelect = false;
            this._flx.Name = "flx";
            this._flx.ReadOnly = true;
            this._flx.Size = new Size(0x1a8, 0x13c);
            this._flx.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this._flx);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.Name = "FlexGrid";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(0x1a8, 0x13c);
            ((ISupportInitialize)this._flx).EndInit();
            this.ResumeLayout(false);
        }

        public long Rows
        {
            get
            {
                return Conversions.ToLong(Interaction.IIf((this.flx.Rows.Count == 0), 0, checked(this.flx.Rows.Count + 1)));
            }
            set
            {
                checked
                {
                    long i;
                    if ((this.flx.Rows.Count < (value - 1L)))
                    {
                        long loopBound = (value - (long)this.flx.Rows.Count - 1L);
                        for (i = 1L; i <= loopBound; i++)
                        {
                            this.flx.Rows.Add();
                        }
                    }
                    else if ((this.flx.Rows.Count > (value - 1L)))
                    {
                        long loopBound = (long)this.flx.Rows.Count - Math.Max(value - 1L, 0L);
                        for (i = 1L; i <= loopBound; i++)
                        {
                            this.flx.Rows.RemoveAt(this.flx.Rows.Count - 1);
                        }
                    }
                }
            }
        }

        public long Cols
        {
            get
            {
                return Conversions.ToLong(Interaction.IIf((this.flx.ColumnCount == 0), 0, checked(this.flx.ColumnCount + 1)));
            }
            set
            {
                checked
                {
                    long i;
                    if ((this.flx.ColumnCount < (value - 1L)))
                    {
                        long loopBound = (value - 1L);
                        for (i = ((long)this.flx.ColumnCount + 1L); i <= loopBound; i++)
                        {
                            this.flx.Columns.Add("", "");
                        }
                    }
                    else if ((this.flx.ColumnCount > (value - 1L)))
                    {
                        long loopBound = (long)this.flx.ColumnCount - Math.Max(value - 1L, 0L);
                        for (i = 1L; i <= loopBound; i++)
                        {
                            this.flx.Columns.RemoveAt((this.flx.ColumnCount - 1));
                        }
                    }
                }
            }
        }

        public long get_ColWidth(int Col)
        {
            if ((checked((long)Col > 0L) && checked((long)Col <= (this.Cols - 1L))))
            {
                return (long)this.flx.Columns[checked(Col - 1)].Width;
            }
            return 0L;
        }

        public void set_ColWidth(int Col, long value)
        {
            checked
            {
                if ((checked((long)Col >= 0L) && (Col <= (this.Cols - 1L))))
                {
                    if ((Col > 0))
                    {
                        if ((value == 0L))
                        {
                            this.flx.Columns[(Col - 1)].Visible = false;
                        }
                        else
                        {
                            this.flx.Columns[(Col - 1)].Width = (int)value;
                        }
                    }
                }
            }
        }

        public long get_ColAlignment(int Col)
        {
            return 0L;
        }

        public void set_ColAlignment(int Col, long value)
        {
        }

        public int Row
        {
            get
            {
                if ((this.flx.SelectedRows.Count > 0))
                {
                    return checked(this.flx.SelectedRows[0].Index + 1);
                }
                return -1;
            }
            set
            {
                if ((checked((long)value > 0L) && (value <= checked(this.Rows - 1L))))
                {
                    this.flx.Rows[checked(value - 1)].Selected = true;
                }
            }
        }

        public int Col
        {
            get
            {
                if ((this.flx.CurrentCell != null))
                {
                    return checked(this.flx.CurrentCell.ColumnIndex + 1);
                }
                return 0;
            }
            set
            {
                if ((checked((long)value > 0L) && (value <= checked(this.Cols - 1L))) && (this.flx.CurrentCell != null))
                {
                    this.flx.CurrentCell = this.flx[checked(value - 1), this.flx.CurrentCell.RowIndex];
                }
            }
        }

        public bool Redraw
        {
            set
            {
            }
        }

        internal virtual DataGridViewX flx
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._flx;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                DataGridViewCellEventHandler value2 = new DataGridViewCellEventHandler(this.flx_CellContentClick);
                if ((this._flx != null))
                {
                    this._flx.CellContentClick -= value2;
                }
                this._flx = value;
                if ((this._flx != null))
                {
                    this._flx.CellContentClick += value2;
                }
            }
        }

        // Fields
        private IContainer components;
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        [AccessedThroughProperty("flx")]
        private DataGridViewX _flx;
        private SelChangeEventHandler SelChangeEvent;

        // Nested Types
        public delegate void SelChangeEventHandler(int Row);

    }

}
