/*
 * Planar helpers working on squared values, so no square roots are taken; segmentToPointSqrDist
 * builds on the twice-area and squared-distance helpers.
 */
using System.Drawing;

namespace CanvasControl
{
	public class Geom
	{

		 public static double triArea2(PointF p0, PointF  p1, PointF  p2)
		{	// test il lato 01 in p2
			return (p0.Y - p2.Y) * (p1.X - p2.X) - (p1.Y - p2.Y) * (p0.X - p2.X); 
			}

		public static double sqrDistance (PointF  p1, PointF  p2) 
		{
			double dx=p1.X-p2.X;
			double dy=p1.Y-p2.Y;

			return dx*dx+dy*dy;
			}

		public static double segmentToPointSqrDist(PointF  s0, PointF  s1, PointF  p)
		{
			double c11 = Geom.sqrDistance(s0, s1);
			double b1 =  Geom.triArea2(s0, s1, p); 
			double c12 = Geom.sqrDistance(s0, p); 
			double c21 = Geom.sqrDistance(s1, p); 
			
			if(c21 < c11)  	   													   
			{
				if(c11 < c12)
				{
					if(c11 + c21 <= c12) 
						return c21;
				}
				if(c11 + c12 <= c21)
					return c12;
			}  else
			   if (c21 < c12)
			      {
				   if(c21 + c11 <= c12) 
				   {
					  return  c21; 
				   }					   
			      } else
				  {
					if(c11 + c12 <= c21) 
					{
						return c12;
					}
				  }
			// The point projects inside the segment, so the height of the triangle is used: twice
			// its area squared over the base length squared. For s0 equal to s1, an earlier branch
			// returns c12 first.
			double tmp=b1*b1/c11;
			return tmp;
			}
	}
}
