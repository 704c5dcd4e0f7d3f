/*
 * Paints the control's background with a blue-violet outline once the control loads, using the
 * control's size at that point and its parent's back color.
 */
using System;
using System.Drawing;
using DevComponents.DotNetBar;

namespace LorbeNia
{
    partial class Image
    {
        public Image() : base()
        {
            Load += new EventHandler(UserImage_Resize);
            bit = new Bitmap(Width, Height);
            g = Graphics.FromImage(bit);
            // This call is required by the designer.
            InitializeComponent();
        }

        private Bitmap bit;
        private Graphics g;

        private void UserImage_Resize(object sender, EventArgs e)
        {
            BackColor = Parent.BackColor;
            bit = null;
            bit = new Bitmap(Width, Height);
            g = Graphics.FromImage(bit);
            // Width - 1 and Height - 1 keep the right and bottom edges inside the bitmap, so a
            // 100x50 control gets an outline from (0,0) to (99,49).
            g.DrawRectangle(Pens.BlueViolet, 0, 0, Width - 1, Height - 1);
            BackgroundImage = bit;
            Refresh();
        }
    }
}
