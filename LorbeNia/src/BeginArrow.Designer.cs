using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace LorbeNia
{
    [DesignerGenerated()]
    public class BeginArrow : UserControl
    {
        // Methods
        public BeginArrow()
        {
            Resize += new EventHandler(BeginArrow_Resize);
            this.Load += new EventHandler(this.BeginArrow_Load);
            lock (__ENCList)
            {
                __ENCList.Add(new WeakReference(this));
            }
            this.bit = new Bitmap(this.Width, this.Height);
            this.g = Graphics.FromImage(this.bit);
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 192, 192);
            this.Name = "BeginArrow";
            this.Size = new Size(0x72, 0x47);
            this.ResumeLayout(false);
        }

        private void BeginArrow_Load(object sender, EventArgs e)
        {
            this.BackColor = this.Parent.BackColor;
            this.bit = null;
            this.bit = new Bitmap(this.Width, this.Height);
            this.g = Graphics.FromImage(this.bit);
            this.g.DrawEllipse(Pens.BlueViolet, 0, 0, 9, 9);
            this.BackgroundImage = this.bit;
            this.Refresh();
        }

        private void BeginArrow_Resize(object sender, EventArgs e)
        {
            this.Width = 10;
            this.Height = 10;
        }

        // Fields
        private IContainer components;
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        private Bitmap bit;
        private Graphics g;
    }

}
