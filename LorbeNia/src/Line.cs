/*
 * Gives the control a blank background bitmap sized when it loads, and takes the parent's back
 * color; the Resize handler, also called on load, does nothing.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace LorbeNia
{
    public partial class Line
    {
        public Line() : base()
        {
            Load += new EventHandler(Line_Load);
            Resize += new EventHandler(Line_Resize);
            // This runs before InitializeComponent sets the 507x22 size, so the bitmap has the
            // earlier size; Line_Load replaces it with one that matches the current size.
            bit = new Bitmap(Width, Height);
            g = Graphics.FromImage(bit);
            // This call is required by the designer.
            InitializeComponent();
        }

        private Bitmap bit;
        private Graphics g;

        private void Line_Load(object sender, EventArgs e)
        {
            Line_Resize(RuntimeHelpers.GetObjectValue(sender), e);
            BackColor = Parent.BackColor;
            bit = null;
            bit = new Bitmap(Width, Height);
            g = Graphics.FromImage(bit);
            BackgroundImage = bit;
            Refresh();
        }

        private void Line_Resize(object sender, EventArgs e)
        {
        }
    }
}
