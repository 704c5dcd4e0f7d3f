/*
 * Represents a straight segment on the canvas as two endpoints in model coordinates. Moving,
 * nudging one side, scaling and reading or writing a single coordinate all change those four
 * fields directly. Hit testing and the bounding box are computed from the same fields each time,
 * so nothing is cached. draw maps the endpoints through the caller's matrix to device pixels
 * before stroking and labelling them. The selection flag only changes the pen colour.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using PrileNix.Common;


namespace CanvasControl
{
	public class LineCanvasItem : CanvasItem
	{	
		
		public	float x1;			
		public	float y1;			
		public	float x2;			
		public	float y2;
		private bool is_selected=false;

		public LineCanvasItem( float x_1,float y_1,float x_2,float y_2)
		{			
			x1 = x_1;
			y1 = y_1;
			x2 = x_2;
			y2 = y_2;

		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override void resize(float d, int resizemode)
		{
			// Mode 1 moves whichever endpoint has the smaller x by d, mode 2 the larger x, mode 3
			// the smaller y and mode 4 the larger y. If both coordinates are equal nothing moves,
			// for example x1=10, x2=50, mode 1, d=5 gives x1=15.
			if (resizemode == 1)
			{
				if (x1 < x2) x1=x1 + d; else if (x1 > x2) x2=x2 + d;
			}
			if (resizemode == 2)
			{
				if (x1 > x2) x1=x1 + d; else if (x1 < x2) x2=x2 + d;
			}
			if (resizemode == 3)
			{
				if (y1 < y2) y1=y1 + d; else if (y1 > y2) y2=y2 + d;
			}
			if (resizemode == 4)
			{
				if (y1 > y2) y1=y1 + d; else if (y1 < y2) y2=y2 + d;
			}
		
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override ArrayList getPoints()
		{
			PointF p1 = new PointF(x1, y1);
			PointF p2 = new PointF(x2, y2);
			ArrayList pl = new ArrayList();
			pl.Add(p1);
			pl.Add(p2);

			return pl;
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override void setPoints(ArrayList points)
		{
			
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override float getGeoSpec(int SpecIndex)
		{
			// Indices 1 to 4 map to x1, y1, x2, y2, and setGeoSpec uses the same numbering; any
			// other index reads as -1.
			switch (SpecIndex)
			{
				case 1:
					return x1;					
				case 2:
					return y1;					
				case 3:
					return x2;					
				case 4:
					return y2;					
				default:
					return -1;				
			}
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override void setGeoSpec(int SpecIndex, float SpecData)
		{
			switch (SpecIndex)
			{
				case 1:
					x1= SpecData;
					break;
				case 2:
					y1= SpecData;
					break;
				case 3:
					x2= SpecData;
					break;
				case 4:
					y2= SpecData;
					break;
			}
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override bool isSelected()
		{
			return is_selected;
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override void select(bool m)
		{
			is_selected = m;		
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override bool isCloseToPoint(PointF pnt, float dist)
		{
			// The helper's result is treated as a squared distance, hence the square root before
			// the comparison.
			double a = Geom.segmentToPointSqrDist(new PointF(x1, y1), new PointF(x2, y2), pnt);
			
			return (( Math.Sqrt(a)) < dist);
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override void resizeBy( float coff)
		{
			
			// s is the target squared length, the current squared length times coff squared,
			// clamped to at least 1. Example: a horizontal line from (10,5) to (4,5) with coff 2
			// gives s=144, and x2 becomes 10-12=-2.
			float s = ((y2 - y1) *  (y2 - y1) + ( x2 - x1) * ( x2 - x1)) * coff * coff;
			if (s<1) s=1;	
			if (y1 == y2)
			{
				// A horizontal line keeps x2 on the side of x1 it was on, and the result is
				// truncated to whole units.
				if (x2 < x1) x2 = (int)(x1 - Math.Sqrt(s)); else x2 = (int)(x1 + Math.Sqrt(s));
			
			}
			else
			{
				// For non-horizontal lines the endpoint with the smaller y stays fixed and the
				// other one is moved along the same line. A vertical line from (0,0) to (0,10)
				// with coff 1.5 gives s=225 and y2=15.
				if (y2 > y1)
					if (x1 == x2)
					{
						y2 = (int)(y1+Math.Sqrt(s));
					}
					else
					{
						// k and b are the slope and intercept of the line through both endpoints.
						float k = (y2-y1)/(x2-x1);
						float b = y1 - k * x1;
						bool x = true;
						int iter = 0;
						// Each pass scans whole y values upward from y1 for the first one whose
						// point on the line, with x truncated, lies at a squared distance from
						// (x1,y1) within iter of s. The tolerance grows by 1 per pass, and the
						// search ends after 1000 passes even if nothing matched.
						while(x)
						{
							iter = iter + 1;
							if (iter == 1000) x = false;
							for (int i = (int)(y1); i < (int)(10000f + y1); i++)
							{
								if(Math.Abs((((int)((i-b)/k)-x1) * ((int)((i-b)/k)-x1) + (i-y1)*(i-y1)-s))<=iter)
								{	
									y2 = i;
									x = false;
									break;
								}
							}
						}
					
						// x2 is recomputed from the line equation in every case, including when
						// the search left y2 unchanged.
						x2 = (int)((y2-b)/k);
					}
				else
					if (x1 == x2)
					{
						y1 = (int)(y2+Math.Sqrt(s));
					}
					else
					{
						// Mirror of the branch above, with (x2,y2) fixed and y1 searched upward
						// from y2.
						float k = (y2-y1)/(x2-x1);
						float b = y1 - k * x1;
						bool x = true;
						int iter = 0;
						while(x)
						{
							iter = iter + 1;
							if (iter == 1000) x = false;
							for (int i = (int)(y2); i < (int)(10000f + y2); i++)
							{
								if(Math.Abs((((int)((i-b)/k)-x2) * ((int)((i-b)/k)-x2) + (i-y2)*(i-y2)-s))<=iter)
								{											
									y1 = i;
									x = false;
									break;
								}								
							}
						}
					
						x1 = (int)((y1-b)/k);
					}
			}
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override RectangleF boundingBox()
		{
			float x = x1;
			if ( x2 < x) x = x2;
			float y = y1;
			if ( y2 < y) y = y2;
			// The corner is the smaller x and smaller y, and the extents are absolute differences,
			// so endpoint order does not matter.
			return new RectangleF(x ,y,Math.Abs(x2 -x1), Math.Abs(y2-y1));
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override float X()
		{
			return x1;
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override float Y()
		{
			return y1;
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override void move(PointF p)
		{
			// The whole segment is shifted so that the first endpoint lands on p while the second
			// keeps its offset.
			float dx = p.X - x1;
			float dy = p.Y - y1;

			x1 +=dx;
			y1+=dy;
			x2+=dx;
			y2+=dy;
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override void moveBy(float xs, float ys)
		{
			x1 += xs;
			y1 += ys;
			x2 += xs;
			y2 += ys;

		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––

		public override void draw(System.Drawing.Graphics graph, System.Drawing.Drawing2D.Matrix trans, bool PureGraph)
		{
			// Endpoints are taken to device space first, and everything drawn afterwards,
			// including labels, uses these transformed pixels.
			PointF[] pb = new PointF[] { new PointF(x1, y1), new PointF(x2, y2) };
			trans.TransformPoints(pb);
			Pen p = new Pen(this.Icolor);
			if (is_selected == true) p.Color = System.Drawing.Color.Cyan;
			p.Width = this.Width;
			if (HasBorderDashLine)
			{				
				p.DashCap = DashCap.Round;
				p.DashPattern = new float[]{ 4.0f, 2.0f, 4.0f, 2.0f };
			}
			if (HasTwoLines)
			{
				p.DashCap = DashCap.Round;
				// The compound array strokes two bands, at 0 to 30 and 50 to 80 percent of the pen
				// width. A width of 1 is raised to 4 so both bands show.
				p.CompoundArray = new float[]{ 0.0f, 0.30f, 0.50f, 0.80f};
				if (p.Width == 1) p.Width=4;
			}

			if (HasInitiator)
			{
				p.StartCap = LineCap.RoundAnchor;
			}
			if (HasTerminator)
			{
				p.EndCap = LineCap.ArrowAnchor;				
			}
			graph.DrawLine(p, (int)pb[0].X, (int)pb[0].Y, (int)pb[1].X, (int)pb[1].Y);				
																
			if (PureGraph == false)
			{
				Font font = new Font("Tahoma", 10);
				SolidBrush brush = new SolidBrush(System.Drawing.Color.Black);
				RectangleF bBox = this.boundingBox();
				StringFormat format = new StringFormat();
				format.Alignment = StringAlignment.Center;				
				format.FormatFlags = StringFormatFlags.DirectionRightToLeft; 
				if (RelationshipTypeID > 0 && CanBeConditional)
				{
					// A 15-pixel circle is outlined and a 14-pixel disc filled, both centred near
					// the midpoint of the screen segment.
					graph.DrawEllipse(p,((int)pb[0].X + (int)pb[1].X)/2 - 7,((int)pb[0].Y + (int)pb[1].Y)/2 - 7,15,15);
					graph.FillEllipse(new SolidBrush(p.Color),((int)pb[0].X + (int)pb[1].X)/2 - 7,((int)pb[0].Y + (int)pb[1].Y)/2 - 7,14,14);	
					// These corners are already in screen space, and the "?" is fitted to them.
					PointF[] coord_pb = new PointF[] { new PointF((float)(((int)pb[0].X + (int)pb[1].X)/2 - 7), (float)(((int)pb[0].Y + (int)pb[1].Y)/2 - 7)), new PointF((float)(((int)pb[0].X + (int)pb[1].X)/2 + 7), (float)(((int)pb[0].Y + (int)pb[1].Y)/2 + 7)) };
					int wt=(int)(coord_pb[1].X - coord_pb[0].X);
					int ht=(int)(coord_pb[1].Y - coord_pb[0].Y);
					bBox.X = coord_pb[0].X;
					bBox.Y = coord_pb[0].Y;
					bBox.Width = wt;
					bBox.Height = ht;	
					

					// These flags replace the right-to-left flag, and they stay in effect for the
					// horizontal name label drawn below.
					format.FormatFlags = StringFormatFlags.FitBlackBox;
					if (ConditionID > 0)graph.DrawString("?", font,brush, bBox, format);				

				}

				// The check for equal x comes first, so the slope division below never divides by
				// zero.
				if ((int)pb[0].X == (int)pb[1].X)
				{
					format.FormatFlags = StringFormatFlags.DirectionVertical;
					graph.DrawString(this.Name, font,brush, (int)pb[0].X + 20, ((int)pb[0].Y + (int)pb[1].Y)/2 - 20, format);						
				}
				else
					if (Math.Abs(((int)pb[0].Y - (int)pb[1].Y)/((int)pb[0].X - (int)pb[1].X))<1)					
						graph.DrawString(this.Name, font,brush, ((int)pb[0].X + (int)pb[1].X)/2, ((int)pb[0].Y + (int)pb[1].Y)/2 - 30, format);						
					else
					{
						format.FormatFlags = StringFormatFlags.DirectionVertical;
						graph.DrawString(this.Name, font,brush, ((int)pb[0].X + (int)pb[1].X)/2 + 20, ((int)pb[0].Y + (int)pb[1].Y)/2 - 20, format);						
					}
			}
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
	}
}
