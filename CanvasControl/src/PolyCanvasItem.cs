/*
 * Represents a canvas item made of an ordered list of points joined by straight segments,
 * optionally filled. All geometry lives in the private point list, which the constructor and
 * setPoints fill with copies and getPoints hands out as a new list. Edge resizing and scaling
 * apply only to items whose ItemTypeID is 6 with five points, read as four corners plus a repeat
 * of the first. Other items ignore those calls. draw transforms the points to device space,
 * strokes each consecutive pair, then fills and labels the shape.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using PrileNix.Common;

namespace CanvasControl
{
	public class PolyCanvasItem : CanvasItem
	{
		private ArrayList m_points = new ArrayList();		
		private bool is_selected = false;
		public PolyCanvasItem(ArrayList points)
		{
			this.m_points.Clear();
			foreach (PointF p in points)
			{		
				this.m_points.Add(p);
			}
		}

		public override void resize(float d, int resizemode)
		{
			// Exact float equality pairs each of the first four corners with others sharing its y
			// (horizontal neighbours) or its x (vertical neighbours). Corners without such a
			// partner keep their position.
			if (ItemTypeID != 6 || this.m_points.Count != 5) return;
			ArrayList new_m_points = new ArrayList();
			new_m_points.Clear();
			for(int i = 0; i < 4; i++)
			{
				PointF new_p = new PointF(((PointF)( this.m_points[i])).X, ((PointF)( this.m_points[i])).Y);
				for(int j = 0; j < 4; j++)
				{
					if (((PointF)(this.m_points[i])).Y == ((PointF)(this.m_points[j])).Y && i != j)
						if (((PointF)(this.m_points[i])).X < ((PointF)(this.m_points[j])).X)
						{
							// Mode 1 moves left corners right and right corners left, and mode 2
							// the reverse, so width changes by 2d. Example: x from 0 to 100, mode
							// 2, d=5 gives -5 to 105. Modes 3 and 4 do the same for top and
							// bottom.
							if (resizemode == 1) new_p.X = ((PointF)( this.m_points[i])).X + d;
							else
								if (resizemode == 2) new_p.X = ((PointF)( this.m_points[i])).X - d;					
						}
						else
						{
							if (resizemode == 2) new_p.X = ((PointF)( this.m_points[i])).X + d;					
								else
									if (resizemode == 1) new_p.X = ((PointF)( this.m_points[i])).X - d;					
						}
					if (((PointF)(this.m_points[i])).X == ((PointF)(this.m_points[j])).X && i != j)
						if (((PointF)(this.m_points[i])).Y < ((PointF)(this.m_points[j])).Y)
						{
							if (resizemode == 3) new_p.Y = ((PointF)( this.m_points[i])).Y + d;
							else
								if (resizemode == 4) new_p.Y = ((PointF)( this.m_points[i])).Y - d;					
						}
						else
						{
							if (resizemode == 4) new_p.Y = ((PointF)( this.m_points[i])).Y + d;
							else
								if (resizemode == 3) new_p.Y = ((PointF)( this.m_points[i])).Y - d;					
						}
			
				}
				// New corners are collected separately so that every comparison still reads the
				// unchanged original corners.
				new_m_points.Add(new_p);
			}
			this.m_points.Clear();
			for(int i = 0; i < 4; i++) this.m_points.Add(new_m_points[i]);
			// m_points[0] is already the new first corner here, so appending it closes the ring
			// again.
			this.m_points.Add(m_points[0]);
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override float getGeoSpec(int SpecIndex)
		{
			// No indexed coordinates are exposed for polygons; every index reads as -1, and
			// setGeoSpec ignores writes.
			return -1;					
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override void setGeoSpec(int SpecIndex, float SpecData)
		{
			// do nothing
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
			// With fewer than two points no segment is tested and the distance stays at
			// sqrt(100000), about 316. A closing edge is tested only if the list repeats its first
			// point.
			double minsqdist = 100000;
			for(int i = 0; i < m_points.Count - 1; i++)
			{
				PointF P1 =      (PointF)(this.m_points[i]);
				PointF P2 =      (PointF)(this.m_points[i+1]);										
				double dst = Geom.segmentToPointSqrDist(P1, P2, pnt);
				if (minsqdist > dst) minsqdist = dst;
			}
			return ((Math.Sqrt(minsqdist)) < dist);
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override void resizeBy( float coff)
		{
			if (ItemTypeID != 6 || this.m_points.Count != 5) return;
			ArrayList new_m_points = new ArrayList();
			new_m_points.Clear();
			for(int i = 0; i < 4; i++)
			{
				PointF new_p = new PointF(((PointF)( this.m_points[i])).X, ((PointF)( this.m_points[i])).Y);
				for(int j = 0; j < 4; j++)
				{
					if (((PointF)(this.m_points[i])).Y == ((PointF)(this.m_points[j])).Y && i != j)
						if (((PointF)(this.m_points[i])).X < ((PointF)(this.m_points[j])).X)
							new_p.X = ((PointF)(this.m_points[i])).X - (((PointF)(this.m_points[j])).X - ((PointF)(this.m_points[i])).X) * (coff-1) / 2;
						else
							new_p.X = ((PointF)(this.m_points[i])).X + (((PointF)(this.m_points[i])).X - ((PointF)(this.m_points[j])).X) * (coff-1) / 2;
					if (((PointF)(this.m_points[i])).X == ((PointF)(this.m_points[j])).X && i != j)
						if (((PointF)(this.m_points[i])).Y < ((PointF)(this.m_points[j])).Y)
							new_p.Y = ((PointF)(this.m_points[i])).Y - (((PointF)(this.m_points[j])).Y - ((PointF)(this.m_points[i])).Y) * (coff-1) / 2;
						else
							new_p.Y = ((PointF)(this.m_points[i])).Y + (((PointF)(this.m_points[i])).Y - ((PointF)(this.m_points[j])).Y) * (coff-1) / 2;
				}
				new_m_points.Add(new_p);
			}
			this.m_points.Clear();
			for(int i = 0; i < 4; i++) this.m_points.Add(new_m_points[i]);
			this.m_points.Add(m_points[0]);
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override RectangleF boundingBox()
		{
			// At least one point is needed, because an empty list makes m_points[0] throw.
			float minx=((PointF)(m_points[0])).X;
			float miny=((PointF)(m_points[0])).Y;
			float maxx=((PointF)(m_points[0])).X;
			float maxy=((PointF)(m_points[0])).Y;
			for(int i = 0; i < m_points.Count; i++)
			{
				// The else is enough because min and max both start at the first point, so a value
				// that lowers the minimum cannot also raise the maximum.
				if (((PointF)(m_points[i])).X < minx) minx =  ((PointF)(m_points[i])).X; else 
					if (((PointF)(m_points[i])).X > maxx) maxx =  ((PointF)(m_points[i])).X;
				if (((PointF)(m_points[i])).Y < miny) miny =  ((PointF)(m_points[i])).Y; else 
					if (((PointF)(m_points[i])).Y > maxy) maxy =  ((PointF)(m_points[i])).Y;

			}

			return new RectangleF(minx ,miny, Math.Abs(maxx-minx)  ,  Math.Abs(maxy-miny));
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override float X()
		{
			return ((PointF)(m_points[0])).X;
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override float Y()
		{
			return ((PointF)(m_points[0])).Y;
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override void move(PointF p)
		{
			// The offset that brings the first point onto p is applied to every point, which keeps
			// the shape intact.
			float dx = p.X - ((PointF)(m_points[0])).X;
			float dy = p.Y - ((PointF)(m_points[0])).Y;

			for(int i = 0; i < m_points.Count; i++)
			{
				PointF new_p =      new PointF(((PointF)(m_points[i])).X + dx, ((PointF)(m_points[i])).Y + dy);						
				m_points[i] = new_p;
			}
		
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override ArrayList getPoints()
		{
			// A new list is returned, so callers can change it without altering the stored points.
			ArrayList append_points = new ArrayList();

			for (int i = 0; i < m_points.Count; i++)
			{
				PointF p = new PointF(((PointF)(m_points[i])).X, ((PointF)(m_points[i])).Y);

				append_points.Add(p);
			}

			return append_points;
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override void setPoints(ArrayList points)
		{
			this.m_points.Clear();
			foreach (PointF p in points)
			{	
				this.m_points.Add(p);
			}
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override void moveBy(float dx, float dy)
		{
			for(int i = 0; i < m_points.Count; i++)
			{
				PointF new_p =      new PointF(((PointF)(m_points[i])).X + dx, ((PointF)(m_points[i])).Y + dy);				
				m_points[i] = new_p;
			}
		}
		//––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––––
		public override void draw(System.Drawing.Graphics graph, System.Drawing.Drawing2D.Matrix trans, bool PureGraph)
		{
			PointF[] points = new PointF[m_points.Count];
			this.m_points.CopyTo(0, points, 0, this.m_points.Count);
			trans.TransformPoints(points);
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
				p.CompoundArray = new float[]{ 0.0f, 0.30f, 0.50f, 0.80f};
				if (p.Width == 1) p.Width=4;
			}	
			// Only consecutive pairs are joined, so the outline is closed only when the last point
			// repeats the first; FillPolygon closes the shape by itself.
			for(int i = 0; i < m_points.Count - 1; i++)
			{
				graph.DrawLine(p, (int)points[i].X, (int)points[i].Y, (int)points[i+1].X, (int)points[i+1].Y);						
			}			

			if (HasFillColor)
				if (is_selected == true)
					graph.FillPolygon(new SolidBrush(System.Drawing.Color.Cyan), points);
				else
					graph.FillPolygon(new SolidBrush(Fcolor), points);
			
			if (PureGraph == false)
			{
			
				Font font = new Font("Tahoma", 10);
				SolidBrush brush = new SolidBrush(System.Drawing.Color.Black);
				RectangleF bBox = this.boundingBox();

				// The model-space bounding box is converted to screen space through its two
				// opposite corners, and the name is centred inside it.
				PointF[] coord_points=new PointF[]{ new PointF(bBox.X, bBox.Y), new PointF(bBox.X + bBox.Width, bBox.Y + bBox.Height) };
				trans.TransformPoints(coord_points);
				int wt=(int)(coord_points[1].X - coord_points[0].X);
				int ht=(int)(coord_points[1].Y - coord_points[0].Y);
				bBox.X = coord_points[0].X;
				bBox.Y = coord_points[0].Y;
				bBox.Width = wt;
				bBox.Height = ht;	
				

				StringFormat format = new StringFormat();
				format.Alignment = StringAlignment.Center;				
				format.FormatFlags = StringFormatFlags.DirectionRightToLeft; 

				graph.DrawString(this.Name, font,brush, bBox, format);
			
				if (this.EntityTypeID > 0 && this.OnDCChildID > 0)	
				{
					// The 36-point "*" is centred in the same screen box, inset 20 pixels at the
					// top and 20 at the bottom.
					font = new Font("Tahoma", 36);
					wt=(int)(coord_points[1].X - coord_points[0].X);
					ht=(int)(coord_points[1].Y - coord_points[0].Y - 40.0);
					bBox.X = coord_points[0].X;
					bBox.Y = coord_points[0].Y + 20.0f;
					bBox.Width = wt;
					bBox.Height = ht;	
					format.FormatFlags = StringFormatFlags.FitBlackBox;
					graph.DrawString("*", font,brush, bBox, format);
				}								
			}
		}
	}
}
