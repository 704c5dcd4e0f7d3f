namespace ProcessExecuter
{
    using System;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmSelProcess : Office2007Form
    {
        private System.ComponentModel.IContainer components;

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblHint = new DevComponents.DotNetBar.LabelX();
            this.lvProcesses = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.btnSelect = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            //lblHint
            this.lblHint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblHint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHint.Location = new System.Drawing.Point(205, 12);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(372, 22);
            this.lblHint.TabIndex = 1;
            this.lblHint.Text = "این کار در چند فرآیند شرکت داشته است. فرآیند موردنظر خود را انتخاب نمایید.";
            //lvProcesses
            this.lvProcesses.Border.Class = "ListViewBorder";
            this.lvProcesses.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6 });
            this.lvProcesses.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lvProcesses.Location = new System.Drawing.Point(12, 40);
            this.lvProcesses.Name = "lvProcesses";
            this.lvProcesses.Size = new System.Drawing.Size(565, 192);
            this.lvProcesses.TabIndex = 2;
            this.lvProcesses.UseCompatibleStateImageBehavior = false;
            this.lvProcesses.View = System.Windows.Forms.View.Details;
            //columnHeader1
            this.columnHeader1.Text = "ردیف";
            this.columnHeader1.Width = 42;
            //columnHeader2
            this.columnHeader2.Text = "شماره";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 76;
            //columnHeader3
            this.columnHeader3.Text = "تاریخ آغاز";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 106;
            //columnHeader4
            this.columnHeader4.Text = "آغاز کننده";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 205;
            //columnHeader5
            this.columnHeader5.Text = "وجود در فهرست کاری";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 118;
            //columnHeader6
            this.columnHeader6.Width = 0;
            //btnSelect
            this.btnSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSelect.Location = new System.Drawing.Point(89, 243);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(71, 23);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "انتخاب";
            //btnCancel
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(12, 243);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "خروج";
            //frmSelProcess
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 274);
            this.Controls.Add(this.lvProcesses);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmSelProcess";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "انتخاب فرآیند";
            this.ResumeLayout(false);


        }
        private ButtonX _btnSelect;

        private ButtonX btnSelect
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnSelect;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler EventHandler = btnSelect_Click;
                if (_btnSelect != null)
                {
                    _btnSelect.Click -= EventHandler;
                }

                _btnSelect = value;
                if (_btnSelect != null)
                {
                    _btnSelect.Click += EventHandler;
                }
            }
        }

        private ButtonX _btnCancel;

        private ButtonX btnCancel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnCancel;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler EventHandler = btnCancel_Click;
                if (_btnCancel != null)
                {
                    _btnCancel.Click -= EventHandler;
                }

                _btnCancel = value;
                if (_btnCancel != null)
                {
                    _btnCancel.Click += EventHandler;
                }
            }
        }

        private LabelX _lblHint;

        internal virtual LabelX lblHint
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblHint;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _lblHint = value;
            }
        }

        private ListViewEx _lvProcesses;

        internal virtual ListViewEx lvProcesses
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lvProcesses;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler EventHandler = lvProcesses_DoubleClick;
                if (_lvProcesses != null)
                {
                    _lvProcesses.DoubleClick -= EventHandler;
                }

                _lvProcesses = value;
                if (_lvProcesses != null)
                {
                    _lvProcesses.DoubleClick += EventHandler;
                }
            }
        }

        private ColumnHeader _columnHeader1;

        private ColumnHeader columnHeader1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _columnHeader1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _columnHeader1 = value;
            }
        }

        private ColumnHeader _columnHeader2;

        private ColumnHeader columnHeader2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _columnHeader2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _columnHeader2 = value;
            }
        }

        private ColumnHeader _columnHeader3;

        private ColumnHeader columnHeader3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _columnHeader3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _columnHeader3 = value;
            }
        }

        private ColumnHeader _columnHeader4;

        private ColumnHeader columnHeader4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _columnHeader4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _columnHeader4 = value;
            }
        }

        private ColumnHeader _columnHeader5;

        private ColumnHeader columnHeader5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _columnHeader5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _columnHeader5 = value;
            }
        }

        private ColumnHeader _columnHeader6;

        private ColumnHeader columnHeader6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _columnHeader6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _columnHeader6 = value;
            }
        }
    }
}
