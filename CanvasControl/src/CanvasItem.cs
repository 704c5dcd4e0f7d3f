/*
 * Defines the items a diagram canvas can draw, select and hit-test. CanvasItem holds the shared
 * attributes: colours, line-style flags, entity and relationship keys, an image payload and a
 * property list. It also declares the abstract geometry and drawing operations. RectCanvasItem and
 * ShapeCanvasItem implement these over an axis-aligned rectangle in world coordinates, which draw
 * maps to device space through the Matrix it is given. RectCanvasItem strokes a styled outline
 * with an optional fill, while ShapeCanvasItem writes its BinaryData to a file and draws it as an
 * image. Both can add a name label.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using PrileNix.Common.Model;

namespace CanvasControl
{
	/*  **************   CanvasItem ************************ */
	
	public abstract class  CanvasItem
	{		
		/// <summary>
		/// color is the outline colour exposed as Icolor and fcolor the fill colour exposed as
		/// Fcolor; RectCanvasItem.draw swaps both for cyan while the item is selected.
		/// </summary>
		Color color, fcolor;
		string name, description;
		int itemtypeid;
		bool hastwolines;
		bool hasborderdashline;
		bool hasfillcolor;
		bool hasfixedbordercolor;
		bool hasfixedfillcolor;
		bool hasterminator;
		bool hasinitiator;
		bool showchildonDC;
		/// <summary>
		/// Pen width used by RectCanvasItem.draw, exposed as Width; it is separate from the
		/// subclasses' public width field, which holds the rectangle's geometric width.
		/// </summary>
		int width;

		string entitytypename, relationshiptypename;
		/// <summary>
		/// When both entitytypeid and ondcchildid are above zero, draw adds a large "*" marker
		/// under the label.
		/// </summary>
		int entitytypeid, baseentityKey, relatedentitykey, relationshiptypeid, ondcchildid;
		int conditionid;
		int alternativesequence;
		bool canbeconditional;


		/// <summary>
		/// Count of bytes from binarydata that ShapeCanvasItem.draw writes out; zero or less skips
		/// the image completely, and a count larger than the array makes FileStream.Write throw.
		/// </summary>
		int binarysize;
		string binaryext;
		/// <summary>
		/// Replaced by ShapeCanvasItem.draw with the path of the file it has just written.
		/// </summary>
		string filename;

		/// <summary>
		/// Holds EntityProperty objects; SetProperties and GetProperties copy element by element,
		/// so callers never hold this ArrayList itself.
		/// </summary>
		ArrayList m_properties = new ArrayList();

		public int BinarySize 
		{
			get {return binarysize;}
			set {binarysize = value;}
		}

		
		public string BinaryExt
		{
			get {return binaryext;}
			set {binaryext = value;}
		}

		public string FileName
		{
			get {return filename;}
			set {filename = value;}
		}
		byte[] binarydata;
		public byte[] BinaryData 
		{
			get {return binarydata;}
			set {binarydata = value;}
		}

		public bool CanBeConditional 
		{
			get {return canbeconditional;}
			set {canbeconditional = value;}
		}
		public int ConditionID 
		{
			get {return conditionid;}
			set {conditionid = value;}
		}
		public int AlternativeSequence 
		{
			get {return alternativesequence;}
			set {alternativesequence = value;}
		}
		public bool HasTwoLines 
		{
			get {return hastwolines;}
			set {hastwolines = value;}
		}
		public int OnDCChildID 
		{
			get {return ondcchildid;}
			set {ondcchildid = value;}
		}
		
		public int EntityTypeID 
		{
			get {return entitytypeid;}
			set {entitytypeid = value;}
		}

		public int BaseEntityKey
		{
			get {return baseentityKey;}
			set {baseentityKey = value;}
		}

		public int RelatedEntityKey
		{
			get {return relatedentitykey;}
			set {relatedentitykey = value;}
		}

		public int RelationshipTypeID 
		{
			get {return relationshiptypeid;}
			set {relationshiptypeid = value;}
		}

		public string EntityTypeName 
		{
			get {return entitytypename;}
			set {entitytypename = value;}
		}
		public string RelationshipTypeName 
		{
			get {return relationshiptypename;}
			set {relationshiptypename = value;}
		}
		public int Width 
		{
			get {return width;}
			set {width = value;}
		}



		public bool HasBorderDashLine 
		{
			get {return hasborderdashline;}
			set {hasborderdashline = value;}
		}
		public bool HasFillColor
		{
			get {return hasfillcolor;}
			set {hasfillcolor = value;}
		}
		public bool HasFixedBorderColor
		{
			get {return hasfixedbordercolor;}
			set {hasfixedbordercolor = value;}
		}
		public bool HasFixedFillColor
		{
			get {return hasfixedfillcolor;}
			set {hasfixedfillcolor = value;}
		}
		public bool HasTerminator
		{
			get {return hasterminator;}
			set {hasterminator = value;}
		}
		public bool HasInitiator
		{
			get {return hasinitiator;}
			set {hasinitiator = value;} 
		}
		public bool ShowChildOnDC 
		{
			get {return showchildonDC;}
			set {showchildonDC = value;} 
		}
		public Color Icolor
		{
			get {return color;}
			set {color = value;}
		}

		public Color Fcolor
		{
			get {return fcolor;}
			set {fcolor = value;}
		}

		public string Name
		{
			get {return name;}
			set {name = value;}
		}

		public string Description
		{
			get {return description;}
			set {description = value;}
		}

		public int ItemTypeID
		{
			get {return itemtypeid;}
			set {itemtypeid = value;}
		}

	    /// <summary>
	    /// Geometry is addressed by index in both subclasses: 1 is x, 2 is y, 3 is width and 4 is
	    /// height; getGeoSpec returns -1 for any other index and setGeoSpec ignores it.
	    /// </summary>
	    public abstract void setGeoSpec(int SpecIndex, float SpecData);
        public abstract ArrayList getPoints();
        public abstract void setPoints(ArrayList points);
        public abstract float getGeoSpec(int SpecIndex);
	    public abstract RectangleF boundingBox();
	    public abstract float X();
	    public abstract float Y();
	    public abstract void move(PointF p);
	    public abstract void moveBy(float x, float y);
	    public abstract void draw(Graphics graph, Matrix trans, bool PureGraph);
	    public abstract bool isCloseToPoint(PointF pnt, float dist);
	    public abstract bool isSelected();
	    public abstract void select(bool m);
	    public abstract void resizeBy(float Coff);
	    public abstract void resize(float d, int resizemode);

		/// <summary>
		/// Clears the list and then copies the given one in; a null list, or an element that is not
		/// an EntityProperty, throws from the foreach.
		/// </summary>
		public void SetProperties(ArrayList Properties)
		{
			m_properties.Clear();
			foreach (EntityProperty property in Properties)
			{
				m_properties.Add(property);
			}
		}	

		public ArrayList GetProperties()
		{
			ArrayList al = new ArrayList();
			al.Clear();
			foreach (EntityProperty property in m_properties)
			{
				al.Add(property);
			}
			return al;
		}

	}

	/// <summary>
	/// Rectangle item whose x, y, width and height are world coordinates, converted to device space
	/// only inside draw.
	/// </summary>
	public class RectCanvasItem: CanvasItem
	{
		/// <summary>
		/// Here width is the rectangle size, while the inherited Width property is the pen width.
		/// </summary>
		public float x, y, width, height;
		bool is_selected = false;

		public RectCanvasItem(float px, float py, float nx, float ny)
		{
			x = px;
			y = py;
			width = nx;
			height = ny;
		}

		/// <summary>
		/// Returns a one-element list holding only the top-left corner; setPoints leaves the item
		/// unchanged.
		/// </summary>
		public override ArrayList getPoints()
		{
			PointF p = new PointF(x,y) ;
			ArrayList l = new ArrayList();
			l.Add(p);
			return l;
		}
		public override void setPoints(ArrayList points)
		{
		}
		public override float getGeoSpec(int SpecIndex)
		{
			switch (SpecIndex)
			{
				case 1:
					return x;
				case 2:
					return y;
				case 3:
					return width;
				case 4:
					return height;
				default:
					return (float) -1;
			}
		}
		public override void setGeoSpec(int SpecIndex, float SpecData)
		{
			switch (SpecIndex)
			{
				case 1:
					x = SpecData; break;
				case 2:
					y = SpecData; break;
				case 3:
					 width = SpecData; break;
				case 4:
					height = SpecData; break;
			}
		}

		public override bool isSelected()
		{ 
			return is_selected; 
		}
		public override void select(bool m)
		{
			is_selected = m;	  
			return;
		}

		/// <summary>
		/// Tests four bands, each 2*dist thick and centred on one edge, so only points near the
		/// border count; for x=0, y=0, width=100, height=50 and dist=3, point (50,25) returns
		/// false, while (50,49) falls in the bottom band (y 47 to 53) and returns true.
		/// </summary>
		public override bool isCloseToPoint(PointF pnt, float dist)
		{
			RectangleF R = new RectangleF (x - dist, y - dist , width + 2*dist, dist*2);
			if(R.Contains(pnt))
				return true;
			R = new RectangleF (x - dist, y - dist + height , width + 2*dist, dist*2);
			if(R.Contains(pnt))
				return true;

			R = new RectangleF (x - dist, y - dist , 2*dist, dist*2 + height);
			if(R.Contains(pnt))
				return true;
			R = new RectangleF (x - dist + width, y - dist  , 2*dist, dist*2 +height );
			if(R.Contains(pnt))
				return true;

			return false;
		}
		
		public override RectangleF  boundingBox()
		{
			return  new RectangleF(x, y, width, height);
		}

		public override float X()
		{
			return x;
		}

		public override float Y()
		{
			return y;
		}

		public override void move(PointF p)
		{
			x = p.X;
			y = p.Y;
			return;
		}

		public override void moveBy(float xs, float ys)
		{
			x += xs;
			y += ys;
			return;
		}
		
		/// <summary>
		/// Scales about the top-left corner and keeps sizes whole and at least 1; Math.Round rounds
		/// halves to even, so width 5 with coff 0.5 gives 2, and width 10 with coff 0.04 rounds to
		/// 0 and is then raised to 1.
		/// </summary>
		public override void resizeBy(float coff)
		{
			width = (int) Math.Round(width*coff);
			height = (int) Math.Round(height*coff);
			if (width < 1) width = 1;
			if (height < 1) height = 1;
			return;  
		}

		/// <summary>
		/// Modes 1 and 3 move the left or top edge and keep the opposite edge fixed; for example
		/// x=0, width=100, d=10 in mode 1 gives x=10, width=90, with the right edge still at 100.
		/// Modes 2 and 4 move the right or bottom edge, and any other mode does nothing.
		/// </summary>
		public override void resize(float d, int resizemode)
		{
			if (resizemode == 1) 
				{ x += d; width -= d; }
			else
				if (resizemode == 2) 
					width += d;
				else
					if (resizemode == 3) 
					{ y += d; height -= d; }
					else
						if (resizemode == 4) 
							height += d;
		}
			
		public override void draw(Graphics graph, Matrix trans, bool PureGraph)
		{
			// Only the two opposite corners are transformed, so the drawn box stays axis-aligned
			// in device space whatever the matrix holds; w and h are truncated to whole units.
			PointF []p = { new PointF(x,y), new PointF(x + width, y + height) };
			trans.TransformPoints(p);
			int w = (int) (p[1].X - p[0].X);
			int h = (int) (p[1].Y - p[0].Y);
			Pen pen = new Pen(this.Icolor);
           
			if(is_selected)  
				pen.Color = Color.Cyan;
			
			pen.Width = (float) Width;

			if(HasBorderDashLine)
			{
				pen.DashCap = DashCap.Round;
				pen.DashPattern = new float [] {4, 2, 4, 2} ;
			}

			if(HasTwoLines)
			{
				pen.DashCap = DashCap.Round;
				// The compound array splits the stroke into two parallel lines, covering 0 to 0.3
				// and 0.5 to 0.8 of the pen width.
				pen.CompoundArray = new float [] {0.0f, 0.3f, 0.5f, 0.8f} ;

				// A 1-unit pen would squeeze both compound lines into one unit, so it is widened
				// to 4 to keep them apart.
				if(pen.Width == 1.0f)
					pen.Width = 4.0f;
			}

			if(HasInitiator)
			{
				pen.StartCap = LineCap.RoundAnchor;
			}
			if(HasTerminator)
			{
				pen.EndCap = LineCap.ArrowAnchor;
			}


			// Item type 5 is drawn as four straight edges, each covering the middle three-fifths
			// of its side, joined by four corner curves; with w=100, the top edge runs from
			// p[0].X+20 to p[0].X+80, using integer division.
			if (ItemTypeID!=5)
			{
				graph.DrawRectangle(pen, (int)p[0].X, (int)p[0].Y, w, h);
			}
			else
			{
				graph.DrawLine(pen, (int)p[0].X+w/5, (int)p[0].Y, (int)p[0].X+4*w/5, (int)p[0].Y);
				graph.DrawLine(pen, (int)p[0].X+w/5, (int)p[0].Y + h, (int)p[0].X+4*w/5, (int)p[0].Y+h);
				graph.DrawLine(pen, (int)p[0].X, (int)p[0].Y+h/5, (int)p[0].X, (int)p[0].Y+4*h/5);
				graph.DrawLine(pen, (int)p[0].X+w,(int)p[0].Y+h/5, (int)p[0].X+w, (int)p[0].Y+4*h/5);

				PointF pp0 = new PointF((int)p[0].X, (int)p[0].Y+h/5);
				PointF pp1  = p[0];
				PointF pp2 = p[0];
				PointF pp3 = new PointF((int)p[0].X+w/5, (int)p[0].Y);
				// Both control points sit on the true corner, so each curve bends toward it and
				// links the end of one side's edge to the next.
				graph.DrawBezier( pen, pp0, pp1, pp2, pp3);

				pp0 = new PointF((int)p[0].X+w, (int)p[0].Y+h/5);
				pp1 = new PointF((int)p[0].X+w,(int)(p[0].Y));
				pp2 = pp1 ;
				pp3 = new PointF((int)p[0].X+4*w/5, (int)p[0].Y);
				graph.DrawBezier( pen, pp0, pp1, pp2, pp3);	


				pp0 = new PointF((int)p[0].X+w, (int)p[0].Y+4*h/5);
				pp1 = new PointF((int)p[0].X+w,(int)p[0].Y+h);
				pp2 = pp1;
				pp3 = new PointF((int)p[0].X+4*w/5, (int)p[0].Y+h);
				graph.DrawBezier( pen, pp0, pp1, pp2, pp3);	

				pp0 = new PointF((int)p[0].X, (int)p[0].Y+4*h/5);
				pp1 = new PointF((int)p[0].X,(int)p[0].Y+h);
				pp2 = pp1;
				pp3 = new PointF((int)p[0].X+w/5, (int)p[0].Y+h);
				graph.DrawBezier( pen, pp0, pp1, pp2, pp3);	
			}   

			// Fill is skipped for item type 5 and drawn after the outline, so it covers any part
			// of the stroke inside the rectangle; a selected item is filled cyan instead of
			// Fcolor.
			if (ItemTypeID!=5)
				if (is_selected)
				{
					if(HasFillColor)
						graph.FillRectangle(new SolidBrush(Color.Cyan), (int)p[0].X, (int)p[0].Y, w, h);
				}			
				else 
				{
					if(HasFillColor)
						graph.FillRectangle(new SolidBrush(this.Fcolor), (int)p[0].X, (int)p[0].Y, w, h);
				}



			// PureGraph set to true draws geometry only, with no name or marker.
			if(!PureGraph)
			{
				Font drawFont = new Font("Tahoma",10);
				SolidBrush drawBrush = new SolidBrush(Color.Black);

				RectangleF r1 = this.boundingBox();
				PointF[] P = {new PointF(r1.X,r1.Y), new PointF(r1.X+r1.Width,r1.Y+r1.Height) };
				trans.TransformPoints(P);
				w = (int) (P[1].X - P[0].X);
				// boundingBox gives the same rectangle as x, y, width and height, so these values
				// repeat the corners computed at the top of draw.
				h = (int) (P[1].Y - P[0].Y);

				r1.X = P[0].X;
				r1.Y = P[0].Y;
				r1.Width = w;
				r1.Height = h;

				StringFormat strFormat = new StringFormat();
				strFormat.Alignment = StringAlignment.Center;
				// The name is centred in the box and laid out right to left.
				strFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
				graph.DrawString(this.Name, drawFont, drawBrush, r1, strFormat);

				if(EntityTypeID > 0 && OnDCChildID > 0)
				{
					// The marker box is inset 20 units from the top and 40 units shorter, leaving
					// a 20-unit margin top and bottom.
					drawFont = new Font("Tahoma",36);

					w = (int) (P[1].X - P[0].X);
					h = (int) (P[1].Y - P[0].Y - 40);

					r1.X = P[0].X;
					r1.Y = P[0].Y + 20;
					r1.Width = w;
					r1.Height = h;

					strFormat.FormatFlags = StringFormatFlags.FitBlackBox;
					graph.DrawString("*", drawFont, drawBrush, r1, strFormat);

				}



			
			}
			return;

		}
	}
	/*  **************   ShapeCanvasItem ************************ */

	public class ShapeCanvasItem: CanvasItem
	{
		/// <summary>
		/// Geometry in world coordinates, as in RectCanvasItem; width is the image width, not the
		/// inherited pen Width.
		/// </summary>
		public float x, y, width, height;
		bool is_selected = false;

		public ShapeCanvasItem(float px, float py, float nx, float ny)
		{
			x = px;
			y = py;
			width = nx;
			height = ny;
		}

		/// <summary>
		/// lbinarysize must not exceed the length of lbinarydata, because draw writes that many
		/// bytes from the array.
		/// </summary>
		public ShapeCanvasItem(float px, float py, float nx, float ny, int lbinarysize, string lbinaryext, string lfilename, byte[] lbinarydata)
		{
			x = px;
			y = py;
			width = nx;
			height = ny;
			BinaryData = lbinarydata;
			BinaryExt = lbinaryext;
			BinarySize = lbinarysize;
			FileName = lfilename;
		}

		public override ArrayList getPoints()
		{
			PointF p = new PointF(x,y) ;
			ArrayList l = new ArrayList();
			l.Add(p);
			return l;
		}
		public override void setPoints(ArrayList points)
		{
		}
		public override float getGeoSpec(int SpecIndex)
		{
			switch (SpecIndex)
			{
				case 1:
					return x;
				case 2:
					return y;
				case 3:
					return width;
				case 4:
					return height;
				default:
					return (float) -1;
			}
		}
		public override void setGeoSpec(int SpecIndex, float SpecData)
		{
			switch (SpecIndex)
			{
				case 1:
					x = SpecData; break;
				case 2:
					y = SpecData; break;
				case 3:
					 width = SpecData; break;
				case 4:
					height = SpecData; break;
			}
		}

		public override bool isSelected()
		{ 
			return is_selected; 
		}
		public override void select(bool m)
		{
			is_selected = m;	  
			return;
		}

		/// <summary>
		/// Same edge-band test as RectCanvasItem: points deep inside the image more than dist from
		/// every edge do not count as close.
		/// </summary>
		public override bool isCloseToPoint(PointF pnt, float dist)
		{
			RectangleF R = new RectangleF (x - dist, y - dist , width + 2*dist, dist*2);
			if(R.Contains(pnt))
				return true;
			R = new RectangleF (x - dist, y - dist + height , width + 2*dist, dist*2);
			if(R.Contains(pnt))
				return true;

			R = new RectangleF (x - dist, y - dist , 2*dist, dist*2 + height);
			if(R.Contains(pnt))
				return true;
			R = new RectangleF (x - dist + width, y - dist  , 2*dist, dist*2 +height );
			if(R.Contains(pnt))
				return true;

			return false;
		}
		
		public override RectangleF  boundingBox()
		{
			return  new RectangleF(x, y, width, height);
		}

		public override float X()
		{
			return x;
		}

		public override float Y()
		{
			return y;
		}

		public override void move(PointF p)
		{
			x = p.X;
			y = p.Y;
			return;
		}

		public override void moveBy(float xs, float ys)
		{
			x += xs;
			y += ys;
			return;
		}
		
		public override void resizeBy(float coff)
		{
			width = (int) Math.Round(width*coff);
			height = (int) Math.Round(height*coff);
			if (width < 1) width = 1;
			if (height < 1) height = 1;
			return;  
		}

		public override void resize(float d, int resizemode)
		{
			if (resizemode == 1) 
				{ x += d; width -= d; }
			else
				if (resizemode == 2) 
					width += d;
				else
					if (resizemode == 3) 
					{ y += d; height -= d; }
					else
						if (resizemode == 4) 
							height += d;
		}
			
		/// <summary>
		/// Each call with BinarySize above zero writes the image bytes to a new file before drawing
		/// them. The item draws no outline, fill or selection highlight, so only the optional label
		/// shows it is selected.
		/// </summary>
		public override void draw(Graphics graph, Matrix trans, bool PureGraph)
		{

			if(this.BinarySize>0)
			{
				PointF []p = { new PointF(x,y), new PointF(x + width, y + height) };
				trans.TransformPoints(p);
				int w = (int) (p[1].X - p[0].X);
				int h = (int) (p[1].Y - p[0].Y);

				Image img = null;

				FileInfo f = new FileInfo(GlobalInfo.GetTempFileName(false));
				// BinaryExt is appended straight after the bare file name, so it must carry its
				// own leading dot to form an extension.
				string newname = Path.GetDirectoryName(f.FullName) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(f.FullName) + this.BinaryExt;
				try
				{
					// A failed rename is ignored; FileMode.Create below creates or truncates
					// newname either way, so drawing continues.
					File.Move(f.FullName, newname);
				}
				catch
				{}
				// The path is recorded in GlobalInfo.TempFiles and then in FileName once the bytes
				// are written.
				GlobalInfo.TempFiles.Add(newname);
				FileStream fs = new FileStream(newname, FileMode.Create);
				fs.Write(this.BinaryData, 0, this.BinarySize);
				fs.Close();
				this.FileName = newname;
				
				img = Image.FromFile(this.FileName);


				if(img != null)
				{

					graph.DrawImage(img, p[0].X, p[0].Y, w, h);
					// Image.FromFile keeps the file open until the image is disposed, so disposing
					// right after drawing releases the file.
					img.Dispose();
				}


			}

			if(!PureGraph)
			{
				Font drawFont = new Font("Tahoma",10);
				SolidBrush drawBrush = new SolidBrush(Color.Black);

				RectangleF r1 = this.boundingBox();
				PointF[] P = {new PointF(r1.X,r1.Y), new PointF(r1.X+r1.Width,r1.Y+r1.Height) };
				trans.TransformPoints(P);
				int w = (int) (P[1].X - P[0].X);
				int h = (int) (P[1].Y - P[0].Y);

				r1.X = P[0].X;
				r1.Y = P[0].Y;
				r1.Width = w;
				r1.Height = h;

				StringFormat strFormat = new StringFormat();
				strFormat.Alignment = StringAlignment.Center;
				strFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
				graph.DrawString(this.Name, drawFont, drawBrush, r1, strFormat);

				if(EntityTypeID > 0 && OnDCChildID > 0)
				{
					drawFont = new Font("Tahoma",36);

					w = (int) (P[1].X - P[0].X);
					h = (int) (P[1].Y - P[0].Y - 40);

					r1.X = P[0].X;
					r1.Y = P[0].Y + 20;
					r1.Width = w;
					r1.Height = h;

					strFormat.FormatFlags = StringFormatFlags.FitBlackBox;
					graph.DrawString("*", drawFont, drawBrush, r1, strFormat);

				}
			}

		}

	}
}
