/*
 * Draws a thick black rectangle outline on a Bisque background into an off-screen bitmap sized to
 * the control, then shows that bitmap as the control's background image. The constructor creates
 * the first bitmap and graphics, and the click handler rebuilds them at the current size before
 * drawing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LorbeNia
{
    public partial class WorkFlowDiagram : UserControl
    {
        /// <summary>
        /// Every constructed instance adds a weak reference here, and each addition locks on the
        /// list.
        /// </summary>
        static List<System.WeakReference> __ENCList = new List<System.WeakReference>();

        public WorkFlowDiagram()
        {
            Load += new System.EventHandler(Form1_Load);

            lock (__ENCList)
                __ENCList.Add(new System.WeakReference(this));
            // Uses the control's size before InitializeComponent applies the designer size.
            this.bit = new Bitmap(this.Width, this.Height);
            this.g = Graphics.FromImage(bit);
            this.MyPen = new Pen(Color.Black);
            this.PaintTime = true;
            this.BackC = Color.Bisque;
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        private void Form1_Load(System.Object sender, System.EventArgs e)
        {

        }

        private Bitmap bit;
        private Graphics g;
        private Pen MyPen;
        private bool PaintTime;
        private Color BackC;

        private void Button1_Click(System.Object sender, System.EventArgs e)
        {
            this.bit = null;

            this.bit = new Bitmap(this.Width, this.Height);

            this.g = Graphics.FromImage(bit);

            this.MyPen.Width = 100.0f;
            // Half the pen width, so 100 gives an inset of 50.
            Int32 PX = checked((Int32)Math.Round(Math.Floor((double)(MyPen.Width / 2))));

            // Insetting by half the pen width keeps the centred stroke inside the bitmap; a
            // 162x154 control gives (50, 50, 62, 54).
            System.Drawing.Rectangle MyRec = checked(new System.Drawing.Rectangle(PX, PX, (int)Math.Round((float)(this.Width - this.MyPen.Width)), (int)Math.Round((float)(this.Height - this.MyPen.Width))));


            this.g.Clear(this.BackC);
            this.g.DrawRectangle(this.MyPen, MyRec);
            // Assigning the bitmap after drawing shows the finished frame, and Refresh repaints
            // it.
            this.BackgroundImage = this.bit;
            this.PaintTime = false;

            this.Refresh();

        }
    }
}
