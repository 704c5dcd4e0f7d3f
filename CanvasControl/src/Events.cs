/*
 * Two event argument types: one carries an item index, the other a float position plus three
 * integers named R, G and B, all held in public fields.
 */
using System;


namespace CanvasControl
{
    public class ItemEventArgs : EventArgs
    {
        
        public int indx;
        
        public ItemEventArgs(int i)
        {
            indx = i;
        }
    } // end of class ItemEventArgs

    
    public class CoordEventArgs : EventArgs
    {
        public float X;
        public float Y;
        public int R;
        public int G;
        public int B;
        public CoordEventArgs(float x, float y, int r, int g, int b)
        {
            X = x;
            Y = y;
            R = r;
            G = g;
            B = b;
        }
    }
}
