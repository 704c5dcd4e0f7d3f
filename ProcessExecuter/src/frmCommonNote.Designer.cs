#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace ProcessExecuter
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmCommonNote : global::DevComponents.DotNetBar.Office2007Form
    {
        private global::System.ComponentModel.IContainer components;

        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components is object))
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
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            PanelEx2 = new global::DevComponents.DotNetBar.PanelEx();
            cmdSave = new global::DevComponents.DotNetBar.ButtonX();
            cmdDelete = new global::DevComponents.DotNetBar.ButtonX();
            ButtonX3 = new global::DevComponents.DotNetBar.ButtonX();
            cmdEdit = new global::DevComponents.DotNetBar.ButtonX();
            cmdNew = new global::DevComponents.DotNetBar.ButtonX();
            cmdCancel = new global::DevComponents.DotNetBar.ButtonX();
            lvCommonNote = new global::DevComponents.DotNetBar.Controls.ListViewEx();
            columnHeader1 = new global::System.Windows.Forms.ColumnHeader();
            columnHeader2 = new global::System.Windows.Forms.ColumnHeader();
            LabelX4 = new global::DevComponents.DotNetBar.LabelX();
            pnlNote = new global::DevComponents.DotNetBar.PanelEx();
            txtNote = new global::System.Windows.Forms.RichTextBox();
            ColumnHeader3 = new global::System.Windows.Forms.ColumnHeader();
            PanelEx2.SuspendLayout();
            pnlNote.SuspendLayout();
            SuspendLayout();
            // 
            // PanelEx2
            // 
            PanelEx2.Controls.Add(cmdSave);
            PanelEx2.Controls.Add(cmdDelete);
            PanelEx2.Controls.Add(ButtonX3);
            PanelEx2.Controls.Add(cmdEdit);
            PanelEx2.Controls.Add(cmdNew);
            PanelEx2.Controls.Add(cmdCancel);
            PanelEx2.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            PanelEx2.Location = new global::System.Drawing.Point(0, 306);
            PanelEx2.Name = "PanelEx2";
            PanelEx2.Size = new global::System.Drawing.Size(589, 49);
            PanelEx2.Style.Alignment = global::System.Drawing.StringAlignment.Center;
            PanelEx2.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            PanelEx2.Style.BackColor2.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            PanelEx2.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            PanelEx2.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
            PanelEx2.Style.GradientAngle = 90;
            PanelEx2.TabIndex = 11;
            // 
            // cmdSave
            // 
            cmdSave.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            cmdSave.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cmdSave.Location = new global::System.Drawing.Point(171, 11);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new global::System.Drawing.Size(74, 26);
            cmdSave.TabIndex = 9;
            cmdSave.Text = "ثبت";
            // 
            // cmdDelete
            // 
            cmdDelete.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            cmdDelete.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cmdDelete.Location = new global::System.Drawing.Point(91, 11);
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Size = new global::System.Drawing.Size(74, 26);
            cmdDelete.TabIndex = 8;
            cmdDelete.Text = "حذف";
            // 
            // ButtonX3
            // 
            ButtonX3.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            ButtonX3.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ButtonX3.Location = new global::System.Drawing.Point(171, 55);
            ButtonX3.Name = "ButtonX3";
            ButtonX3.Size = new global::System.Drawing.Size(74, 26);
            ButtonX3.TabIndex = 7;
            ButtonX3.Text = "تعویق";
            ButtonX3.Visible = false;
            // 
            // cmdEdit
            // 
            cmdEdit.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            cmdEdit.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cmdEdit.Location = new global::System.Drawing.Point(251, 11);
            cmdEdit.Name = "cmdEdit";
            cmdEdit.Size = new global::System.Drawing.Size(74, 26);
            cmdEdit.TabIndex = 6;
            cmdEdit.Text = "اصلاح";
            // 
            // cmdNew
            // 
            cmdNew.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            cmdNew.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cmdNew.Location = new global::System.Drawing.Point(331, 11);
            cmdNew.Name = "cmdNew";
            cmdNew.Size = new global::System.Drawing.Size(74, 26);
            cmdNew.TabIndex = 5;
            cmdNew.Text = "جدید";
            // 
            // cmdCancel
            // 
            cmdCancel.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            cmdCancel.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            cmdCancel.Location = new global::System.Drawing.Point(11, 11);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new global::System.Drawing.Size(74, 26);
            cmdCancel.TabIndex = 4;
            cmdCancel.Text = "خروج";
            // 
            // lvCommonNote
            // 
            lvCommonNote.Border.Class = "ListViewBorder";
            lvCommonNote.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] { columnHeader1, ColumnHeader3, columnHeader2 });
            lvCommonNote.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            lvCommonNote.Location = new global::System.Drawing.Point(11, 24);
            lvCommonNote.Name = "lvCommonNote";
            lvCommonNote.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            lvCommonNote.Size = new global::System.Drawing.Size(565, 276);
            lvCommonNote.TabIndex = 18;
            lvCommonNote.UseCompatibleStateImageBehavior = false;
            lvCommonNote.View = global::System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "ردیف";
            columnHeader1.Width = 42;
            // 
            // columnHeader2
            // 
            columnHeader2.DisplayIndex = 1;
            columnHeader2.Text = "یادداشت";
            columnHeader2.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            columnHeader2.Width = 500;
            // 
            // LabelX4
            // 
            LabelX4.AllowDrop = true;
            LabelX4.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            LabelX4.BackColor = global::System.Drawing.Color.Transparent;
            LabelX4.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            LabelX4.Location = new global::System.Drawing.Point(459, 1);
            LabelX4.Name = "LabelX4";
            LabelX4.Size = new global::System.Drawing.Size(117, 17);
            LabelX4.TabIndex = 17;
            LabelX4.Text = "یادداشتها:";
            // 
            // pnlNote
            // 
            pnlNote.Controls.Add(txtNote);
            pnlNote.Location = new global::System.Drawing.Point(26, 208);
            pnlNote.Name = "pnlNote";
            pnlNote.Padding = new global::System.Windows.Forms.Padding(1);
            pnlNote.Size = new global::System.Drawing.Size(532, 77);
            pnlNote.Style.Alignment = global::System.Drawing.StringAlignment.Center;
            pnlNote.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            pnlNote.Style.BackColor2.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            pnlNote.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            pnlNote.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
            pnlNote.Style.GradientAngle = 90;
            pnlNote.TabIndex = 20;
            // 
            // txtNote
            // 
            txtNote.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            txtNote.Dock = global::System.Windows.Forms.DockStyle.Fill;
            txtNote.Font = new global::System.Drawing.Font("Tahoma", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtNote.Location = new global::System.Drawing.Point(1, 1);
            txtNote.Name = "txtNote";
            txtNote.Size = new global::System.Drawing.Size(530, 75);
            txtNote.TabIndex = 20;
            txtNote.Text = "";
            // 
            // ColumnHeader3
            // 
            ColumnHeader3.DisplayIndex = 2;
            ColumnHeader3.Text = "تهیه کننده";
            ColumnHeader3.Width = 0;
            // 
            // frmCommonNote
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(589, 355);
            Controls.Add(pnlNote);
            Controls.Add(lvCommonNote);
            Controls.Add(LabelX4);
            Controls.Add(PanelEx2);
            Name = "frmCommonNote";
            RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            Text = "یادداشتهای متداول";
            PanelEx2.ResumeLayout(false);
            pnlNote.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal virtual global::DevComponents.DotNetBar.PanelEx PanelEx2 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] [global::System.Diagnostics.DebuggerNonUserCode()] set; }

        private global::DevComponents.DotNetBar.ButtonX _cmdSave;

        private global::DevComponents.DotNetBar.ButtonX cmdSave
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cmdSave;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                var withEventsField_cmdSave = _cmdSave;
                if (withEventsField_cmdSave is object)
                {
                    withEventsField_cmdSave.Click -= cmdSave_Click;
                }

                _cmdSave = value;
                if (_cmdSave is object)
                {
                    _cmdSave.Click += cmdSave_Click;
                }
            }
        }

        private global::DevComponents.DotNetBar.ButtonX _cmdDelete;

        private global::DevComponents.DotNetBar.ButtonX cmdDelete
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cmdDelete;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                var withEventsField_cmdDelete = _cmdDelete;
                if (withEventsField_cmdDelete is object)
                {
                    withEventsField_cmdDelete.Click -= cmdDelete_Click;
                }

                _cmdDelete = value;
                if (_cmdDelete is object)
                {
                    _cmdDelete.Click += cmdDelete_Click;
                }
            }
        }

        private global::DevComponents.DotNetBar.ButtonX _ButtonX3;

        private global::DevComponents.DotNetBar.ButtonX ButtonX3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ButtonX3;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _ButtonX3 = value;
            }
        }

        private global::DevComponents.DotNetBar.ButtonX _cmdEdit;

        private global::DevComponents.DotNetBar.ButtonX cmdEdit
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cmdEdit;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                var withEventsField_cmdEdit = _cmdEdit;
                if (withEventsField_cmdEdit is object)
                {
                    withEventsField_cmdEdit.Click -= cmdEdit_Click;
                }

                _cmdEdit = value;
                if (_cmdEdit is object)
                {
                    _cmdEdit.Click += cmdEdit_Click;
                }
            }
        }

        private global::DevComponents.DotNetBar.ButtonX _cmdNew;

        private global::DevComponents.DotNetBar.ButtonX cmdNew
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cmdNew;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                var withEventsField_cmdNew = _cmdNew;
                if (withEventsField_cmdNew is object)
                {
                    withEventsField_cmdNew.Click -= cmdNew_Click;
                }

                _cmdNew = value;
                if (_cmdNew is object)
                {
                    _cmdNew.Click += cmdNew_Click;
                }
            }
        }

        private global::DevComponents.DotNetBar.ButtonX _cmdCancel;

        private global::DevComponents.DotNetBar.ButtonX cmdCancel
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cmdCancel;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                var withEventsField_cmdCancel = _cmdCancel;
                if (withEventsField_cmdCancel is object)
                {
                    withEventsField_cmdCancel.Click -= cmdCancel_Click;
                }

                _cmdCancel = value;
                if (_cmdCancel is object)
                {
                    _cmdCancel.Click += cmdCancel_Click;
                }
            }
        }

        private global::DevComponents.DotNetBar.Controls.ListViewEx _lvCommonNote;

        internal virtual global::DevComponents.DotNetBar.Controls.ListViewEx lvCommonNote
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lvCommonNote;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                var withEventsField_lvCommonNote = _lvCommonNote;
                if (withEventsField_lvCommonNote is object)
                {
                    withEventsField_lvCommonNote.DoubleClick -= lvCommonNote_DoubleClick;
                    withEventsField_lvCommonNote.SelectedIndexChanged -= lvCommonNote_SelectedIndexChanged;
                }

                _lvCommonNote = value;
                if (_lvCommonNote is object)
                {
                    _lvCommonNote.DoubleClick += lvCommonNote_DoubleClick;
                    _lvCommonNote.SelectedIndexChanged += lvCommonNote_SelectedIndexChanged;
                }
            }
        }

        private global::System.Windows.Forms.ColumnHeader _columnHeader1;

        private global::System.Windows.Forms.ColumnHeader columnHeader1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _columnHeader1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _columnHeader1 = value;
            }
        }

        private global::System.Windows.Forms.ColumnHeader _columnHeader2;

        private global::System.Windows.Forms.ColumnHeader columnHeader2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _columnHeader2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _columnHeader2 = value;
            }
        }

        internal virtual global::DevComponents.DotNetBar.LabelX LabelX4 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] [global::System.Diagnostics.DebuggerNonUserCode()] set; }

        internal virtual global::DevComponents.DotNetBar.PanelEx pnlNote { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] [global::System.Diagnostics.DebuggerNonUserCode()] set; }

        internal virtual global::System.Windows.Forms.RichTextBox txtNote { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] [global::System.Diagnostics.DebuggerNonUserCode()] set; }

        internal virtual global::System.Windows.Forms.ColumnHeader ColumnHeader3 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] [global::System.Diagnostics.DebuggerNonUserCode()] set; }
    }
}
