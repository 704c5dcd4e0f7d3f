/*
 * Represents an ellipse on a canvas, stored as the top-left corner and size of its bounding
 * rectangle in untransformed model coordinates. Shared canvas code reads and changes that geometry
 * by index or by edge, scales it, moves it and hit-tests near its bounding edges. Drawing maps the
 * corners through a caller-supplied matrix, so the stored values stay in model space. The
 * selection flag turns the outline and fill cyan.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Printing;

namespace CanvasControl
{
    public class EllipseCanvasItem : CanvasItem
    {
        /// <summary>
        /// Top-left corner and extent of the bounding rectangle; every geometric method reads or
        /// writes these four values directly.
        /// </summary>
        public float x, y, width, height;
        
        private bool is_selected=false;
        
        /// <summary>
        /// Only a negative width is normalized: px=50 with nx=-20 gives x=30 and width=20. A
        /// negative height is kept as given.
        /// </summary>
        public EllipseCanvasItem(float px,float py,float nx,float ny)
        {
            x=px;y=py;width=nx;height=ny;
            if(width<0) 
            {
                x+=width;
                width=-width;
            }  
        }
        /// <summary>
        /// Modes 1 and 3 move the left or top edge by d and shrink the size by the same d, so the
        /// opposite edge stays put. Modes 2 and 4 move the right or bottom edge. Other modes do
        /// nothing. Nothing is clamped, so the size can go negative.
        /// </summary>
        public override void resize(float d, int resizemode)
        {
            if ( resizemode == 1 )
            {
                x+=d;
                width-=d;
            }
            else      if ( resizemode == 2 )
            {
                width+=d;
            }
            else      if ( resizemode == 3 )
            {
                y+=d;
                height-=d;
            }
            else      if ( resizemode == 4 )
            {
                height+=d;
            }     
        }
        /// <summary>
        /// Indices 1 to 4 map to x, y, width and height, and any other index returns -1. A caller
        /// cannot tell that from a real coordinate of -1.
        /// </summary>
        public override float getGeoSpec(int SpecIndex)
        {
            switch ( SpecIndex )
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
                    return -1;
            }
        }
        /// <summary>
        /// Uses the same index mapping as getGeoSpec; any other index is ignored.
        /// </summary>
        public override void setGeoSpec(int SpecIndex, float SpecData)
        {
            switch ( SpecIndex )
            {
                case 1:
                    x=SpecData;
                    break;
                case 2:
                    y=SpecData;
                    break;
                case 3:
                    width=SpecData;
                    break;
                case 4:
                    height=SpecData;
                    break;
                default:
                    break;
            }
        }
        public override  bool isSelected()
        {
            return (is_selected);
        }
        public override void select(bool m)
        {
            is_selected=m;
        }
           
          
        
        /// <summary>
        /// Tests four bands, each 2*dist thick, centred on the sides of the bounding rectangle
        /// rather than on the curve. With x=0, y=0, width=100, height=50 and dist=3, the point
        /// (50,25) lies in no band and returns false, so the interior does not count as close.
        /// </summary>
        public override  bool isCloseToPoint(System.Drawing.PointF pnt,float dist)
        {
            RectangleF dd=new RectangleF(x-dist,y-dist,width+dist*2,dist*2);
            if(dd.Contains(pnt)) return true;     
            
            RectangleF ee=new RectangleF(x-dist,y-dist+height,width+dist*2,dist*2);
            if(ee.Contains(pnt)) return true;
            
            RectangleF dd3=new RectangleF(x-dist,y-dist,dist*2,dist*2+height);
            if(dd3.Contains(pnt)) return true;     
            
            RectangleF dd4=new RectangleF(x-dist+width,y-dist,dist*2,dist*2+height);
            if(dd4.Contains(pnt)) return true;     
            
            return false;
            
        
        }  
        /// <summary>
        /// Scales the size about the fixed top-left corner and rounds it to whole units, with a
        /// minimum of 1. A width of 10 scaled by 0.04 gives 0.4, which rounds to 0 and then becomes
        /// 1.
        /// </summary>
        public override void resizeBy(float coff)
        {
            width=(int)Math.Round(width*coff);
            height=(int)Math.Round(height*coff);
            
            if(width<1) width=1;
            if(height<1) height=1;
        }     
         
        public override  RectangleF boundingBox()
        {
            RectangleF re=new RectangleF(x,y,width,height);
            return re;
        }  
          
        public override float X()
        {
            return(x);
        }   
        
        
        public override float Y()
        {
            return(y);
        }   
        
        /// <summary>
        /// Sets the top-left corner to an absolute point; moveBy offsets it instead.
        /// </summary>
        public override void move(PointF p)
        {
        
            x=p.X;
            y=p.Y;
        } 
        public  override void moveBy(float xs,float ys)
        {
            x+=xs;
            y+=ys;
        
        }
                             
        public override  void draw(System.Drawing.Graphics graph,System.Drawing.Drawing2D.Matrix trans,bool PureGraph)
        {
            // The two opposite corners are transformed, and the device size is their truncated
            // difference. That size is negative if the matrix flips an axis.
            PointF[] points =new PointF[2];
            points[0]=new PointF(x,y);
            points[1]=new PointF(x+width,y+height);
            trans.TransformPoints(points);
            
            int w=(int)(points[1].X-points[0].X);
            int h=(int)(points[1].Y-points[0].Y);

            
            System.Drawing.Pen p=new System.Drawing.Pen(Icolor);
                        
            if(is_selected) p.Color=Color.Cyan;
            p.Width=(float)Width;    
            if(HasBorderDashLine)
            {
                p.DashCap=DashCap.Round;
                p.DashPattern=new float[]{4,2,4,2};
            }
            // The compound array draws two parallel strokes inside the pen width, so a width of 1
            // is raised to 4 to give both strokes room.
            if(HasTwoLines)
            {
                p.DashCap=DashCap.Round;
                p.CompoundArray=new float[]{0,0.3f,0.5f,0.8f};
                if(p.Width==1) p.Width=4;
            }
            if(HasInitiator)
            {
                p.StartCap=LineCap.RoundAnchor;
            }
            if(HasTerminator)
            {
                p.EndCap=LineCap.ArrowAnchor;
            }   
            
            graph.DrawEllipse(p,(int)points[0].X,(int)points[0].Y,w,h);     
            
            // The fill is painted after the outline, so it covers the inner half of a wide stroke.
            if (is_selected)
            {
                  if (HasFillColor) graph.FillEllipse(new SolidBrush(Color.Cyan),(int)points[0].X,(int)points[0].Y,w,h);     
            }
            else
            {
                if (HasFillColor) graph.FillEllipse(new SolidBrush(Fcolor),(int)points[0].X,(int)points[0].Y,w,h);     
            }
            
            // Labels are drawn only when PureGraph is false: the name is centred in the
            // transformed bounding box.
            if(!PureGraph)
            {
                Font f =new System.Drawing.Font("Tahoma",10);
                SolidBrush sb=new SolidBrush(Color.Black);
                RectangleF nRec=boundingBox();
                points[0]=new PointF(nRec.X,nRec.Y);
                points[1]=new PointF(nRec.X+nRec.Width,nRec.Y+nRec.Height);
                trans.TransformPoints(points);
                
                w=(int)(points[1].X-points[0].X);
                h=(int)(points[1].Y-points[0].Y);
                nRec.X=points[0].X;
                nRec.Y=points[0].Y;
                nRec.Width=(float)w;
                nRec.Height=(float)h;
            
                StringFormat dd=new StringFormat();
	            dd.Alignment=StringAlignment.Center;
	            dd.FormatFlags=StringFormatFlags.DirectionRightToLeft;   
                graph.DrawString(this.Name,f,sb,nRec,dd);     
                // The star is inset 20 device pixels from the top and bottom of the transformed
                // box and appears only when both ids are positive.
                if(EntityTypeID>0 && OnDCChildID>0)
                {
                    Font ff =new System.Drawing.Font("Tahoma",36);
                    w=(int)(points[1].X-points[0].X);
                    h=(int)(points[1].Y-points[0].Y-40);
                    nRec.X=points[0].X;
                    nRec.Y=points[0].Y+20;
                    nRec.Width=(float)w;
                    nRec.Height=(float)h;
                    dd.FormatFlags=StringFormatFlags.FitBlackBox;
                    graph.DrawString("*",ff,sb,nRec,dd);     

                }
            }


        }   
        /// <summary>
        /// Reports only the top-left corner as the item's single point.
        /// </summary>
        public override ArrayList getPoints()
        {
            PointF p=new PointF(x,y);
            ArrayList ret=new ArrayList();
            ret.Add(p);
            return(ret);
        }  
        public override void setPoints(ArrayList points)
        {        
        }         
    }
}
