using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace LorbeNia
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmTest : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;
        [AccessedThroughProperty("BeginArrow1")]
        private BeginArrow _BeginArrow1;
        [AccessedThroughProperty("BackgroundShape1")]
        private BackgroundShape _BackgroundShape1;
        [AccessedThroughProperty("UserImage1")]
        private Image _UserImage1;
        [AccessedThroughProperty("Button1")]
        private System.Windows.Forms.Button _Button1;
        [AccessedThroughProperty("boom")]
        private System.Windows.Forms.PictureBox _boom;
        [AccessedThroughProperty("GroupPanel1")]
        private DevComponents.DotNetBar.Controls.GroupPanel _GroupPanel1;
        [AccessedThroughProperty("LabelX3")]
        private DevComponents.DotNetBar.LabelX _LabelX3;
        [AccessedThroughProperty("LabelX2")]
        private DevComponents.DotNetBar.LabelX _LabelX2;
        [AccessedThroughProperty("LabelX1")]
        private DevComponents.DotNetBar.LabelX _LabelX1;
        [AccessedThroughProperty("ShapeCurrent")]
        private System.Windows.Forms.PictureBox _ShapeCurrent;
        [AccessedThroughProperty("ShapeLate")]
        private System.Windows.Forms.PictureBox _ShapeLate;
        [AccessedThroughProperty("ShapeEnd")]
        private System.Windows.Forms.PictureBox _ShapeEnd;
        [AccessedThroughProperty("Button2")]
        private System.Windows.Forms.Button _Button2;

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Button1 = new System.Windows.Forms.Button();
            this.boom = new System.Windows.Forms.PictureBox();
            this.GroupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.LabelX3 = new DevComponents.DotNetBar.LabelX();
            this.LabelX2 = new DevComponents.DotNetBar.LabelX();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.ShapeCurrent = new System.Windows.Forms.PictureBox();
            this.ShapeLate = new System.Windows.Forms.PictureBox();
            this.ShapeEnd = new System.Windows.Forms.PictureBox();
            this.Button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.boom)).BeginInit();
            this.GroupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShapeCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShapeLate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShapeEnd)).BeginInit();
            this.SuspendLayout();
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(0, -1);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(140, 46);
            this.Button1.TabIndex = 3;
            this.Button1.Text = "Button1";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // boom
            // 
            this.boom.BackColor = System.Drawing.Color.Transparent;
            this.boom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boom.Location = new System.Drawing.Point(0, 0);
            this.boom.Name = "boom";
            this.boom.Size = new System.Drawing.Size(652, 481);
            this.boom.TabIndex = 4;
            this.boom.TabStop = false;
            // 
            // GroupPanel1
            // 
            this.GroupPanel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.GroupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanel1.Controls.Add(this.LabelX3);
            this.GroupPanel1.Controls.Add(this.LabelX2);
            this.GroupPanel1.Controls.Add(this.LabelX1);
            this.GroupPanel1.Controls.Add(this.ShapeCurrent);
            this.GroupPanel1.Controls.Add(this.ShapeLate);
            this.GroupPanel1.Controls.Add(this.ShapeEnd);
            this.GroupPanel1.Location = new System.Drawing.Point(235, 207);
            this.GroupPanel1.Name = "GroupPanel1";
            this.GroupPanel1.Size = new System.Drawing.Size(183, 66);
            // 
            // 
            // 
            this.GroupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.SystemColorsButtonFaceAlt;
            this.GroupPanel1.Style.BackColorGradientAngle = 90;
            this.GroupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.SystemColorsButtonFace;
            this.GroupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanel1.Style.BorderBottomWidth = 1;
            this.GroupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.SystemColorsActiveBorder;
            this.GroupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanel1.Style.BorderLeftWidth = 1;
            this.GroupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanel1.Style.BorderRightWidth = 1;
            this.GroupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanel1.Style.BorderTopWidth = 1;
            this.GroupPanel1.Style.CornerDiameter = 4;
            this.GroupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.SystemColorsControlText;
            this.GroupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPanel1.TabIndex = 5;
            this.GroupPanel1.Text = "راهنمای نمودار";
            // 
            // LabelX3
            // 
            this.LabelX3.AutoSize = true;
            // 
            // 
            // 
            this.LabelX3.BackColor = System.Drawing.Color.DarkGray;
            this.LabelX3.Location = new System.Drawing.Point(6, 15);
            this.LabelX3.Name = "LabelX3";
            this.LabelX3.Size = new System.Drawing.Size(47, 14);
            this.LabelX3.TabIndex = 5;
            this.LabelX3.Text = "پایان یافته";
            // 
            // LabelX2
            // 
            this.LabelX2.AutoSize = true;
            // 
            // 
            // 
            this.LabelX2.BackColor = System.Drawing.Color.Pink;
            this.LabelX2.Location = new System.Drawing.Point(74, 14);
            this.LabelX2.Name = "LabelX2";
            this.LabelX2.Size = new System.Drawing.Size(28, 14);
            this.LabelX2.TabIndex = 4;
            this.LabelX2.Text = "معوق";
            // 
            // LabelX1
            // 
            this.LabelX1.AutoSize = true;
            // 
            // 
            // 
            this.LabelX1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.LabelX1.Location = new System.Drawing.Point(133, 13);
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Size = new System.Drawing.Size(27, 14);
            this.LabelX1.TabIndex = 3;
            this.LabelX1.Text = "جاری";
            // 
            // ShapeCurrent
            // 
            this.ShapeCurrent.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ShapeCurrent.Location = new System.Drawing.Point(121, 4);
            this.ShapeCurrent.Name = "ShapeCurrent";
            this.ShapeCurrent.Size = new System.Drawing.Size(53, 34);
            this.ShapeCurrent.TabIndex = 2;
            this.ShapeCurrent.TabStop = false;
            // 
            // ShapeLate
            // 
            this.ShapeLate.BackColor = System.Drawing.Color.Pink;
            this.ShapeLate.Location = new System.Drawing.Point(62, 4);
            this.ShapeLate.Name = "ShapeLate";
            this.ShapeLate.Size = new System.Drawing.Size(53, 34);
            this.ShapeLate.TabIndex = 1;
            this.ShapeLate.TabStop = false;
            // 
            // ShapeEnd
            // 
            this.ShapeEnd.BackColor = System.Drawing.Color.DarkGray;
            this.ShapeEnd.Location = new System.Drawing.Point(3, 4);
            this.ShapeEnd.Name = "ShapeEnd";
            this.ShapeEnd.Size = new System.Drawing.Size(53, 34);
            this.ShapeEnd.TabIndex = 0;
            this.ShapeEnd.TabStop = false;
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(78, 31);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(75, 23);
            this.Button2.TabIndex = 6;
            this.Button2.Text = "Button2";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // frmTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 481);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.GroupPanel1);
            this.Controls.Add(this.boom);
            this.Controls.Add(this.Button1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmTest";
            this.Text = "frmTest";
            ((System.ComponentModel.ISupportInitialize)(this.boom)).EndInit();
            this.GroupPanel1.ResumeLayout(false);
            this.GroupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShapeCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShapeLate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShapeEnd)).EndInit();
            this.ResumeLayout(false);

        }

        internal virtual BeginArrow BeginArrow1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _BeginArrow1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BeginArrow1 = value;
            }
        }

        internal virtual BackgroundShape BackgroundShape1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _BackgroundShape1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BackgroundShape1 = value;
            }
        }

        internal virtual Image UserImage1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _UserImage1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UserImage1 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(Button1_Click);
                if (_Button1 != null)
                {
                    _Button1.Click -= handler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.PictureBox boom
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _boom;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(boom_Click);
                if (_boom != null)
                {
                    _boom.Click -= handler;
                }

                _boom = value;
                if (_boom != null)
                {
                    _boom.Click += handler;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.Controls.GroupPanel GroupPanel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GroupPanel1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupPanel1 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX LabelX3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LabelX3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelX3 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX LabelX2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LabelX2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelX2 = value;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX LabelX1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LabelX1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelX1 = value;
            }
        }

        internal virtual System.Windows.Forms.PictureBox ShapeCurrent
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ShapeCurrent;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ShapeCurrent = value;
            }
        }

        internal virtual System.Windows.Forms.PictureBox ShapeLate
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ShapeLate;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ShapeLate = value;
            }
        }

        internal virtual System.Windows.Forms.PictureBox ShapeEnd
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ShapeEnd;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ShapeEnd = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(Button2_Click);
                if (_Button2 != null)
                {
                    _Button2.Click -= handler;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += handler;
                }
            }
        }
    }
}
