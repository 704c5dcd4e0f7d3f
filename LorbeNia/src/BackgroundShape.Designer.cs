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
    public class BackgroundShape : UserControl
    {
        // Methods
        public BackgroundShape()
        {
            base.Load += new EventHandler(this.BackgroundShape_Load);
            base.Resize += new EventHandler(this.BackgroundShape_Resize);
            lock (__ENCList)
            {
                __ENCList.Add(new WeakReference(this));
            }
            this.bit = new Bitmap(base.Width, base.Height);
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
            this.Name = "BackgroundShape";
            this.ResumeLayout(false);
        }

        private void BackgroundShape_Load(object sender, EventArgs e)
        {
            BackgroundShape_Resize(RuntimeHelpers.GetObjectValue(sender), e);
            this.BackColor = this.Parent.BackColor;
            this.bit = null;
            this.bit = new Bitmap(this.Width, this.Height);
            this.g = Graphics.FromImage(this.bit);
            this.g.FillRectangle(Brushes.BlueViolet, 0, 0, checked(this.Width - 1), checked(this.Height - 1));
            this.BackgroundImage = this.bit;
            this.Refresh();
        }

        private void BackgroundShape_Resize(object sender, EventArgs e)
        {
            this.Width = 60;
            this.Height = 60;
        }

        // Fields
        private IContainer components;
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        private Bitmap bit;
        private Graphics g;
    }

}
