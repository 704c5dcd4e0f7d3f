/*
 * Keeps a CanvasGeomModel of drawn items and lets the mouse create, select, move and resize them
 * on a WinForms user control. One drawing-mode field steers the mouse handlers: OnMouseDown
 * records the press point or picks a resize handle, OnMouseMove draws a temporary preview straight
 * onto the control, and OnMouseUp turns the client points into real coordinates through the
 * inverse of m_trans and adds the item to the model. The matrix m_trans maps real coordinates to
 * client pixels and is shared by painting, hit tests, zoom, scrolling and fitting. Most edits
 * first call AddModel, which pushes a rebuilt copy of the model onto a bounded undo list that
 * UndoModel restores from. Edits are reported through CanvasChanged, new items through
 * ItemNewEvent and mouse positions through CoordChangeEvent.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace CanvasControl
{

	/// This is the Canvas Widget for interaction with the geometry nodes. 
	/// This class can be instanciate by other classes to use as a control widget.
	/// The constructor creates a canvas surface for geometry editing

	public class Canvas : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Designer container; Dispose releases it only when it was created.
		/// </summary>
		private System.ComponentModel.Container components = null;

		// scale of displayed image 
		private float m_scale=1.0f;
		/// <summary>
		/// Base shift in real units added to x and y of every pasted item; with m_coff the shift
		/// grows by 5 per repeated paste, e.g. the first paste after a copy moves items by 50+1*5 =
		/// 55, the second by 60.
		/// </summary>
		private int m_diff = 50;
		/// <summary>
		/// Paste counter: CopyItems, CutItems, CopyItem and CutItem reset it to 0 and each
		/// PasteItems raises it by one before using it, so consecutive pastes land side by side
		/// instead of on top of each other.
		/// </summary>
		private int m_coff = 0;

		// reference to the scroll-bars
		private ScrollBar v_scroll = null;
		/// <summary>
		/// Both scroll bars are set only through connectScrolls; UpdateScroll checks them for null,
		/// but setScrollValues, getHScroll and getVScroll read them directly and so need
		/// connectScrolls to have run first.
		/// </summary>
		private ScrollBar h_scroll = null;

		// a matrix for mapping coordinate systems
		// from real to client coordinate systems
		private RectangleF pictureRect;
		/// <summary>
		/// Maps real coordinates to client pixels. It starts as identity and is changed by
		/// fitToWidget, ZoomIn, ZoomOut, ScrollHorizontal and ScrollVertical; every client-to-real
		/// conversion in this class clones and inverts it instead of changing it.
		/// </summary>
		private System.Drawing.Drawing2D.Matrix m_trans;

		// drawing mode
		private enum DrawingMode{RoundedRectangle, Lozenge,Rectangle, Polygon,Ellipse,Line,Shape,Selection,Move,Resize,None};
		/// <summary>
		/// The mode every mouse handler dispatches on; in None, OnMouseDown and OnMouseUp return at
		/// once and OnMouseMove only tracks the position.
		/// </summary>
		private DrawingMode m_draw_mode = DrawingMode.None;

		// moving support specifications
		private float m_start_x=0;
		/// <summary>
		/// Client coordinates of the press that started a drag. OnMouseMove treats a zero x or y
		/// here as no drag started, and OnMouseUp and OnDoubleClick set both back to 0 when an item
		/// has been created.
		/// </summary>
		private float m_start_y=0;
		/// <summary>
		/// Last client mouse position that was handled; move and resize deltas are measured from
		/// it, and moves closer than 2 pixels to it on both axes are skipped.
		/// </summary>
		private float m_end_x=0;
		private float m_end_y=0;

		/// <summary>
		/// True while the press is inside the band or in Move mode; OnPaint skips the band while it
		/// is set, and OnMouseUp clears it.
		/// </summary>
		private bool m_OnMove=false;

		// optimize the mouse moving drawing.  
		private int m_Prev_w=0;
		/// <summary>
		/// Size of the rubber band drawn on the previous move; the Selection preview uses it to
		/// erase only the old outline, and OnMouseDown and OnMouseUp reset it to 0.
		/// </summary>
		private int m_Prev_h=0;
		/// <summary>
		/// Running largest drag size and smallest drag corner, reset in OnMouseDown and grown in
		/// OnMouseMove; OnMouseUp builds the repaint rectangle of a new item from them. The large
		/// start value makes the first comparison replace it.
		/// </summary>
		private int m_Max_w=0;
		private int m_Max_h=0;
		private int m_Min_x=1000000;
		private int m_Min_y=1000000;

		// resizing sup
		private enum ResizingMode {TopLeft,TopMiddle,TopRight, CenterLeft, CenterRight, BottomLeft, BottomMiddle, BottomRight};
		/// <summary>
		/// Which handle was pressed; chosen in OnMouseDown, read by OnMouseMove to decide which
		/// edges follow the mouse and by OnMouseUp to decide which edge resize calls reach the
		/// model.
		/// </summary>
		private ResizingMode m_resize_mode;

		// a rectangle to be shown while selecting
		private float m_SelRect_x=-1;
		/// <summary>
		/// The selection band in real coordinates; the code treats a width or height that isn't
		/// above 0 as no band, and -1 is the value it resets to.
		/// </summary>
		private float m_SelRect_y=-1;
		private float m_SelRect_w=-1;
		private float m_SelRect_h=-1;

        /// <summary>
        /// Passed unchanged to every item draw and print call; its effect lies in the item classes.
        /// </summary>
        public bool PureGraph = false;

		// the geometry model
		private CanvasGeomModel m_geom_model=new CanvasGeomModel();
		/// <summary>
		/// Undo list of model copies, oldest at index 0 and newest at the end; AddModel appends and
		/// UndoModel reads from the end.
		/// </summary>
		private ArrayList m_recent_models=new ArrayList();
		/// <summary>
		/// Cap on the undo list; when full, AddModel drops the oldest entry before adding, so at
		/// most 10 copies are kept.
		/// </summary>
		private int m_max_recent_models_cont=10;

		/// <summary>
		/// Index of the current item, -1 for none; DeselectAll and Clear set it to -1 and
		/// GetGeoCurrentName reads it.
		/// </summary>
		private int m_curr_selection=-1;

		
		/// <summary>
		/// Vertices of the polygon being drawn, in client coordinates as ArrayList of PointF;
		/// OnDoubleClick converts them to real coordinates before the item is added.
		/// </summary>
		private ArrayList m_current_polygon = new ArrayList();
		/// <summary>
		/// Model indexes of the selected items, stored as boxed ints; IndexOf compares them by
		/// value. Deleting items shifts model indexes, so delete and cut clear this list
		/// afterwards.
		/// </summary>
		private ArrayList m_selected_list= new ArrayList();
		/// <summary>
		/// References to the model's CanvasItem objects taken by copy or cut, not copies of them;
		/// PasteItems builds new items from them.
		/// </summary>
		private ArrayList m_copied_list = new ArrayList();


		// for recording initial width and height while no resizing occured
		private float m_SelRect_init_x=0;
		/// <summary>
		/// Band position and size when a resize began, saved in OnMouseDown; OnMouseUp subtracts
		/// them from the final band to get the edge deltas sent to the model.
		/// </summary>
		private float m_SelRect_init_y=0;
		private float m_SelRect_init_w=0;
		private float m_SelRect_init_h=0;

		// default line properties
		public bool HasTwoLines=false;
		public bool HasBorderDashLine=false;
		public bool HasFillColor=false;
		/// <summary>
		/// Border and fill colours given to items created with the mouse in OnMouseUp and
		/// OnDoubleClick, together with the flags and LineWidth below.
		/// </summary>
		public Color InitialBorderColor;
		public Color InitialFillColor;
		public bool HasFixedBorderColor=false;
		public bool HasFixedFillColor=false;
		public bool HasTerminator=false;
		public bool HasInitiator=false;
		public bool ShowChildOnDC=false;
		public bool CanBeConditional=false;
		/// <summary>
		/// Line width handed to each item created with the mouse.
		/// </summary>
		public int LineWidth;



		/// <summary>
		/// Entity type stamped on mouse-created items; for Line mode a value above 0 makes a plain
		/// line, otherwise the line becomes a relationship between two existing items.
		/// </summary>
		public int EntityTypeID;
		public string EntityTypeName;
		/// <summary>
		/// Type number given to Shape items created with the mouse and by AddShape; the type checks
		/// elsewhere treat 7 and above as shapes.
		/// </summary>
		public int ItemTypeID;
		/// <summary>
		/// Relationship type and name used when Line mode, with EntityTypeID not above 0, creates a
		/// relationship line.
		/// </summary>
		public int RelationshipTypeID;
		public string RelationshipTypeName;
		/// <summary>
		/// A relationship line is created only if its start lies in the bounding box of an item of
		/// BaseEntityTypeID and its end in one of RelatedEntityTypeID.
		/// </summary>
		public int BaseEntityTypeID;
		public int RelatedEntityTypeID;



		/// <summary>
		/// Image data for Shape mode; when BinarySize is above 0, OnMouseMove loads FileName to
		/// draw the preview, and all four values go into each new ShapeCanvasItem.
		/// </summary>
		public int BinarySize = 0;
		public string BinaryExt;
		public string FileName;
		public Byte[] BinaryData;



		/// <summary>
		/// Property list applied through SetProperties to each item created by the Add methods, the
		/// mouse handlers and OnDoubleClick.
		/// </summary>
		private ArrayList EntityProperties=new ArrayList();

		/// <summary>
		/// Starts with an identity matrix, so real and client coordinates coincide until a zoom,
		/// scroll or fit changes it.
		/// </summary>
		public Canvas()
		{
			InitializeComponent();
			pictureRect = new RectangleF();
			m_trans = new System.Drawing.Drawing2D.Matrix();
			m_scale = 1.0f;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Name = "Canvas";
			this.Size = new System.Drawing.Size(309, 330);
			this.ResumeLayout(false);
		}

		// clears everything and set everything to some default values
		public void Clear()
		{
			// RemoveAllItems pushes an undo copy first and ClearModels then empties the undo list,
			// so after Clear nothing is left to undo.
			RemoveAllItems();
			ClearModels();
			SetNoneMode();
			m_end_x=0;
			m_end_y=0;
			m_start_x=0;
			m_start_y=0;
			m_SelRect_h=-1;
			m_SelRect_w=-1;
			m_SelRect_x=-1;
			m_SelRect_y=-1;
			m_curr_selection=-1;
			// Fresh lists replace the old ones instead of emptying them in place.
			m_current_polygon=new ArrayList();
			m_selected_list= new ArrayList();
			m_copied_list =new ArrayList();
			EntityProperties=new ArrayList();
		}


		// set entity properties
		public void SetProperties(ArrayList Properties)
		{
			// Entries are copied one by one into the existing list, so later changes to the
			// caller's list don't reach EntityProperties; the EntityProperty objects themselves
			// are shared.
			EntityProperties.Clear();
			foreach(EntityProperty prop in Properties)
			{
				EntityProperties.Add(prop);
			}
		}

		// removes all the recently saved models
		public void ClearModels()
		{
			// Empties the undo list; the next UndoModel needs an AddModel call before it.
			m_recent_models.Clear();
		}


		/// <param name="FileName">geometry file name</param>
		public void SaveGraph(string FileName)
		{
		}

		/// <summary>
		/// a undo command
		/// undo the last geometry model
		/// </summary>

		public void UndoModel()
		{
			// Restores the newest copy through setGeomModel, which rebuilds items instead of
			// sharing them. The list must hold at least one copy, or the index -1 throws. The copy
			// is removed only while more than one remains, so the oldest copy stays and repeated
			// undo keeps returning to it.
			setGeomModel((CanvasGeomModel)m_recent_models[m_recent_models.Count-1]);
          
			if(m_recent_models.Count>1)
			{
				m_recent_models.RemoveAt(m_recent_models.Count-1);
				if(CanvasChanged!=null)
					CanvasChanged(this,new ItemEventArgs(1));
			}
			// Redraws straight onto the control now instead of waiting for OnPaint.
			RefreshGraph();
		}

		/// <summary>
		/// returns the index of clicked item
		/// </summary>
		/// <param name="ClickedX"></param>
		/// <param name="ClickedY"></param>
		/// <returns></returns>
		public int GetClickedItemIndex(float ClickedX,float ClickedY)
		{
			// Compares the point against each item's bounding box in real coordinates, edges
			// inclusive, and returns the first match by index or -1. Example: a box at (10,10) of
			// size 50x30 matches (60,40) but not (61,40).
			int found=-1;

			for(int i=0;i<m_geom_model.getItemsCont();i++)
			{
				CanvasItem it=m_geom_model.GetByIndex(i);

				System.Drawing.RectangleF rect=it.boundingBox();

				if(ClickedX>=rect.X && ClickedX<=rect.X+rect.Width )
					if(ClickedY>=rect.Y && ClickedY<=rect.Y+rect.Height )
					{
						found=i;
						break;
					}
			}

			return found;
		}


		/// <summary>
		/// saves a copy of the current model on the undo stack
		/// </summary>
		public void AddModel()
		{
			// refreshing  the stack
			if(m_recent_models.Count>=m_max_recent_models_cont)
			{
				// When the list is full every entry moves down one slot and the last slot is
				// removed, which discards the oldest copy; with 10 entries, entries 1..9 move to
				// 0..8 and the count drops to 9 before the new copy makes it 10 again.
				for(int i=0;i<m_recent_models.Count-1;i++)
					m_recent_models[i]=m_recent_models[i+1];
				m_recent_models.RemoveAt(m_recent_models.Count-1);
			}

			// Each item is rebuilt into a new model with the same key, name, colours, flags and
			// width, so later edits to the live model don't alter the saved copy.
			CanvasGeomModel ret_model=new CanvasGeomModel();


			for(int mindex=0;mindex<m_geom_model.getItemsCont();++mindex)
			{
				CanvasItem item = m_geom_model.GetByIndex(mindex);
				int key=m_geom_model.GetKey(mindex);

				// Polygons (4) and lozenges (6) are defined by their points, so the points are
				// copied one by one and -1 is passed for the four geometry values.
				if(item.ItemTypeID==4 || item.ItemTypeID==6)
				{
					ArrayList pts=new ArrayList();
					pts.Clear();

					for(int j=0;j<item.getPoints().Count;j++)
					{
						PointF newp=new PointF(((PointF)item.getPoints()[j]).X,((PointF)item.getPoints()[j]).Y);
						pts.Add(newp);
					}

					ret_model.Add(new PolyCanvasItem(pts),item.EntityTypeID,item.EntityTypeName,key,item.Name,item.Description,item.ItemTypeID,
						-1,-1,-1,-1,item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
						item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width);
				}

				else if(item.ItemTypeID==3)
					ret_model.Add(new EllipseCanvasItem(item.getGeoSpec(1),
						item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4)),item.EntityTypeID,item.EntityTypeName,key,item.Name,item.Description,item.ItemTypeID,
						item.getGeoSpec(1),item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4),item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
						item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width);
				else if(item.ItemTypeID==2)
					ret_model.Add(new RectCanvasItem(item.getGeoSpec(1),
						item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4)),item.EntityTypeID,item.EntityTypeName,key,item.Name,item.Description,item.ItemTypeID,
						item.getGeoSpec(1),item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4),item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
						item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width);
				else if(item.ItemTypeID==5)
					ret_model.Add(new RectCanvasItem(item.getGeoSpec(1),
						item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4)),item.EntityTypeID,item.EntityTypeName,key,item.Name,item.Description,item.ItemTypeID,
						item.getGeoSpec(1),item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4),item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
						item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width);
				else if(item.ItemTypeID==1)
				{
					// A line with RelationshipTypeID -1 is saved as a plain item; any other is
					// saved as a relationship with its base and related keys.
					if(item.RelationshipTypeID==-1)
						ret_model.Add(new LineCanvasItem(item.getGeoSpec(1),
							item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4)),item.EntityTypeID,item.EntityTypeName,key,item.Name,item.Description,item.ItemTypeID,
							item.getGeoSpec(1),item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4),item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
							item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width);
					else
						ret_model.AddRelationship(new LineCanvasItem(item.getGeoSpec(1),
							item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4)),item.RelationshipTypeID,item.RelationshipTypeName,item.BaseEntityKey,item.RelatedEntityKey,key,item.Name,item.Description,item.ItemTypeID,
							item.getGeoSpec(1),item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4),item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
							item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width,item.CanBeConditional);
				}

                else if(item.ItemTypeID >= 7)
                    ret_model.Add(new ShapeCanvasItem(item.getGeoSpec(1), item.getGeoSpec(2), item.getGeoSpec(3), item.getGeoSpec(4),item.BinarySize, item.BinaryExt,item.FileName,item.BinaryData), item.EntityTypeID, item.EntityTypeName, key, item.Name, item.Description, item.ItemTypeID,
                        item.getGeoSpec(1), item.getGeoSpec(2), item.getGeoSpec(3), item.getGeoSpec(4), item.Icolor, item.Fcolor, item.HasTwoLines, item.HasBorderDashLine, item.HasFillColor,
                        item.HasFixedBorderColor, item.HasFixedFillColor, item.HasTerminator, item.HasInitiator, item.ShowChildOnDC,item.Width);


				// Properties are copied onto the item at the same index in the new model, relying
				// on each branch above adding one item per source item.
				CanvasItem NI=ret_model.GetByIndex(mindex);
				NI.SetProperties(item.GetProperties());

			}


			// add model to the stack
			m_recent_models.Add(ret_model);
		}
		public void OnModelChanged(object sender, ItemEventArgs e)
		{

		
		}

		public void setNoneMode()
		{
			m_draw_mode=DrawingMode.None;
		}

		public void RemoveAllItems()
		{
			// Takes an undo copy before emptying the model, so UndoModel can bring the items back.
			AddModel();

			m_geom_model.RemoveAllItems();

			if(CanvasChanged!=null && m_geom_model.Count>0)
				CanvasChanged(this,new ItemEventArgs(1));
		}

		/// <summary>
		/// Scales selected items through the model by Coff after an undo copy; the band's size is
		/// scaled too and its position is left alone.
		/// </summary>
		public void GeoResizeSelected(float Coff)
		{
			AddModel();

			m_geom_model.ResizeSelected(Coff);

			if(m_SelRect_h>0 && m_SelRect_w>0)
			{
				// Math.Round rounds halves to even, e.g. a width of 15 with Coff 0.5 gives 7.5 and
				// becomes 8; a width of 1 with Coff 0.3 rounds to 0 and the next check lifts it to
				// 1.
				m_SelRect_w=(float)System.Math.Round((double)(m_SelRect_w*Coff));
				m_SelRect_h=(float)System.Math.Round((double)(m_SelRect_h*Coff));

				if(m_SelRect_w<1)
					m_SelRect_w=1;
				if(m_SelRect_h<1)
					m_SelRect_h=1;

			}

			// The change is reported only when something is selected.
			if(CanvasChanged!=null && m_selected_list.Count>0)
				CanvasChanged(this,new ItemEventArgs(1));
		}

		public CanvasItem[] GetGeoItemsInfo()
		{
			// Returns whatever array the model builds from its items.
			return m_geom_model.GetItemsInfo();
		}

		public void GeoAdd(int EntityTypeID,string EntityTypeName,int ItemKey, string ItemName, string ItemDesc, int ItemTypeID,
			float GeoSpec1, float GeoSpec2, float GeoSpec3, float GeoSpec4,Color BorderColor,Color FillColor,
			bool HasTwoLines, bool HasBorderDashLine,bool HasFillColor, 
			bool HasFixedBorderColor, bool HasFixedFillColor,bool HasTerminator,bool HasInitiator,bool ShowChildOnDC,int LineWidth)
		{

			
			// Rebuilds an item from stored values with its existing key, picking the item class by
			// type: 1 line, 2 and 5 rectangle, 3 ellipse, 7 or above shape. Any other type,
			// including 4 and 6, gets a polygon with no points.
			if(ItemTypeID==1)
				m_geom_model.Add(new LineCanvasItem(GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4),EntityTypeID,EntityTypeName, ItemKey, ItemName, ItemDesc, ItemTypeID,
					GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4,BorderColor,FillColor,HasTwoLines,HasBorderDashLine,HasFillColor,
					HasFixedBorderColor, HasFixedFillColor,HasTerminator,HasInitiator,ShowChildOnDC,LineWidth);
			else if(ItemTypeID==2)
				m_geom_model.Add(new RectCanvasItem(GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4),EntityTypeID,EntityTypeName, ItemKey, ItemName, ItemDesc, ItemTypeID,
					GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4,BorderColor,FillColor,HasTwoLines,HasBorderDashLine,HasFillColor,
					HasFixedBorderColor, HasFixedFillColor,HasTerminator,HasInitiator,ShowChildOnDC,LineWidth);
			else if(ItemTypeID==5)
				m_geom_model.Add(new RectCanvasItem(GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4),EntityTypeID,EntityTypeName, ItemKey, ItemName, ItemDesc, ItemTypeID,
					GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4,BorderColor,FillColor,HasTwoLines,HasBorderDashLine,HasFillColor,
					HasFixedBorderColor, HasFixedFillColor,HasTerminator,HasInitiator,ShowChildOnDC,LineWidth);
			else if(ItemTypeID==3)
				m_geom_model.Add(new EllipseCanvasItem(GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4),EntityTypeID,EntityTypeName, ItemKey, ItemName, ItemDesc, ItemTypeID,
					GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4,BorderColor,FillColor,HasTwoLines,HasBorderDashLine,HasFillColor,
					HasFixedBorderColor, HasFixedFillColor,HasTerminator,HasInitiator,ShowChildOnDC,LineWidth);
			else if(ItemTypeID >= 7)
				m_geom_model.Add(new ShapeCanvasItem(GeoSpec1, GeoSpec2, GeoSpec3, GeoSpec4), EntityTypeID, EntityTypeName, ItemKey, ItemName, ItemDesc, ItemTypeID,
					GeoSpec1, GeoSpec2, GeoSpec3, GeoSpec4, BorderColor, FillColor, HasTwoLines, HasBorderDashLine, HasFillColor,
					HasFixedBorderColor, HasFixedFillColor, HasTerminator, HasInitiator, ShowChildOnDC,LineWidth);
			else
			{
				ArrayList m_pts=new ArrayList();
				m_pts.Clear();
				m_geom_model.Add(new PolyCanvasItem(m_pts),EntityTypeID,EntityTypeName, ItemKey, ItemName, ItemDesc, ItemTypeID,
					GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4,BorderColor,FillColor,HasTwoLines,HasBorderDashLine,HasFillColor,
					HasFixedBorderColor, HasFixedFillColor,HasTerminator,HasInitiator,ShowChildOnDC,LineWidth);
			}

                // Reported on every call, whatever branch ran.
                if(CanvasChanged!=null)
					CanvasChanged(this,new ItemEventArgs(1));

		}
		public void GeoAddRelationship(int RelationshipTypeID, string RelationshipTypeName, int BaseItemKey, int RelatedItemKey,int ItemKey, string ItemName, string ItemDesc, int ItemTypeID,
			float GeoSpec1, float GeoSpec2, float GeoSpec3, float GeoSpec4,Color BorderColor,Color FillColor,
			bool HasTwoLines, bool HasBorderDashLine,bool HasFillColor, 
			bool HasFixedBorderColor, bool HasFixedFillColor,bool HasTerminator,bool HasInitiator,bool ShowChildOnDC,int LineWidth,bool CanBeConditional)
		{
			// Relationships are always lines; the base and related keys link them to existing
			// items.
			m_geom_model.AddRelationship(new LineCanvasItem(GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4),RelationshipTypeID,RelationshipTypeName, BaseItemKey, RelatedItemKey, ItemKey, ItemName, ItemDesc, ItemTypeID,
				GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4,BorderColor,FillColor,HasTwoLines,HasBorderDashLine,HasFillColor,
				HasFixedBorderColor, HasFixedFillColor,HasTerminator,HasInitiator,ShowChildOnDC,LineWidth,CanBeConditional);

			if(CanvasChanged!=null)
				CanvasChanged(this,new ItemEventArgs(1));
		}
		public string GetGeoCurrentName()
		{
			// With no current item a fixed string is returned; otherwise the current item's name.
			if(m_curr_selection==-1)
				return "هیچ شکل"; 
			else
				return m_geom_model.GetItem(m_curr_selection).Name;

		}

		


		public void DeselectAll()
		{
			// Clears both the current item and the selection list, then drops the selection flag
			// on every item.
			m_curr_selection=-1;
			m_selected_list.Clear();

			// de-select all items
			for(int i=0;i<getGoeItemsCount();i++)
			{
				CanvasItem item=m_geom_model.GetByIndex(i);

				item.select(false);

			}

			// hide the selection Rubber band
			// repainting it with a teint of background color

			float init_x=m_SelRect_x;
			float init_y=m_SelRect_y;
			float width=m_SelRect_w;
			float height=m_SelRect_h;
			// The old band values were saved above, so they can still describe the area to repaint
			// after the band is reset.
			m_SelRect_h=-1;
			m_SelRect_w=-1;
			m_SelRect_x=-1;
			m_SelRect_y=-1;

			// Example: an old band at (100,100) of size 50x40 gives an outer rectangle
			// (94,94,62,52) and an inner one (94,94,38,28); the outer region minus the inner one
			// is repainted.
			System.Drawing.RectangleF outerRect= new RectangleF(init_x-6,init_y-6,width+12,height+12);

			System.Drawing.RectangleF innerRect= new RectangleF(init_x-6,init_y-6,width-12,height-12);

			Region outerRegion = new Region(outerRect);

			outerRegion.Exclude(innerRect);

			// Invalidate only marks the region; Update paints it at once so the band disappears
			// before the next step.
			Invalidate(outerRegion);
			Update();

		}


		public int getGeoKey(int indx)
		{
			return m_geom_model.GetKey(indx);
		}
		public int GetSelectedItemsCont()
		{
			return m_selected_list.Count;
		}
		public int GetCopiedItemsCont()
		{
			return m_copied_list.Count;
		}

		public CanvasGeomModel getGeomModel()
		{return m_geom_model;}
		/// <summary>
		/// Rebuilds every item of the given model into a new model with the same keys, so the given
		/// model and the live one share no item objects; the branches match those in AddModel.
		/// </summary>
		public void setGeomModel(CanvasGeomModel geom_model)
		{
			m_geom_model=new CanvasGeomModel();
			for(int mindex=0;mindex<geom_model.getItemsCont();++mindex)
			{


				CanvasItem item=geom_model.GetByIndex(mindex);

				int key=geom_model.GetKey(mindex);

				if(item.ItemTypeID==4 || item.ItemTypeID==6)
				{
					ArrayList pts=new ArrayList();
					pts.Clear();

					for(int j=0;j<item.getPoints().Count;j++)
					{
						PointF newp=new PointF(((PointF)item.getPoints()[j]).X,((PointF)item.getPoints()[j]).Y);
						pts.Add(newp);
					}

					m_geom_model.Add(new PolyCanvasItem(pts),item.EntityTypeID,item.EntityTypeName,key,item.Name,item.Description,item.ItemTypeID,
						-1,-1,-1,-1,item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
						item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width);

				}

				else if(item.ItemTypeID==3)
					m_geom_model.Add(new EllipseCanvasItem(item.getGeoSpec(1),
						item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4)),item.EntityTypeID,item.EntityTypeName,key,item.Name,item.Description,item.ItemTypeID,
						item.getGeoSpec(1),item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4),item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
						item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width);
				else if(item.ItemTypeID==2)
					m_geom_model.Add(new RectCanvasItem(item.getGeoSpec(1),
						item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4)),item.EntityTypeID,item.EntityTypeName,key,item.Name,item.Description,item.ItemTypeID,
						item.getGeoSpec(1),item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4),item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
						item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width);
				else if(item.ItemTypeID==5)
					m_geom_model.Add(new RectCanvasItem(item.getGeoSpec(1),
						item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4)),item.EntityTypeID,item.EntityTypeName,key,item.Name,item.Description,item.ItemTypeID,
						item.getGeoSpec(1),item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4),item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
						item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width);
				else if(item.ItemTypeID >=7)
					m_geom_model.Add(new ShapeCanvasItem(item.getGeoSpec(1),
						item.getGeoSpec(2), item.getGeoSpec(3), item.getGeoSpec(4),item.BinarySize,item.BinaryExt,item.FileName,item.BinaryData), item.EntityTypeID, item.EntityTypeName, key, item.Name, item.Description, item.ItemTypeID,
						item.getGeoSpec(1), item.getGeoSpec(2), item.getGeoSpec(3), item.getGeoSpec(4), item.Icolor, item.Fcolor, item.HasTwoLines, item.HasBorderDashLine, item.HasFillColor,
						item.HasFixedBorderColor, item.HasFixedFillColor, item.HasTerminator, item.HasInitiator, item.ShowChildOnDC,item.Width);
				else if(item.ItemTypeID==1)
				{
					// Here a line whose EntityTypeID isn't -1 is restored as a plain item, and one
					// with -1 as a relationship with its base and related keys.
					if(item.EntityTypeID!=-1)
                        m_geom_model.Add(new LineCanvasItem(item.getGeoSpec(1),
							item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4)),item.EntityTypeID,item.EntityTypeName,key,item.Name,item.Description,item.ItemTypeID,
							item.getGeoSpec(1),item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4),item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
							item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width);
					else
						m_geom_model.AddRelationship(new LineCanvasItem(item.getGeoSpec(1),
							item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4)),item.RelationshipTypeID,item.RelationshipTypeName,item.BaseEntityKey,item.RelatedEntityKey,key,item.Name,item.Description,item.ItemTypeID,
							item.getGeoSpec(1),item.getGeoSpec(2),item.getGeoSpec(3),item.getGeoSpec(4),item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
							item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width,item.CanBeConditional);
				}

				CanvasItem NI=m_geom_model.GetByIndex(mindex);
				NI.SetProperties(item.GetProperties());
			}
				// The handlers are attached after the loop, so the adds above run before
				// OnModelChanged is attached to the new model.
				m_geom_model.ItemChangedEvent+= new CanvasGeomModel.ItemChangedEventHandler(OnModelChanged);
				m_geom_model.ModelChangedEvent+= new CanvasGeomModel.ModelChangedEventHandler(OnModelChanged);
   
		}

		/// <summary>
		/// Paints straight onto the control with CreateGraphics, outside the OnPaint cycle, using
		/// m_trans for the items.
		/// </summary>
		public void RefreshGraph()
		{
			System.Drawing.Graphics graph = this.CreateGraphics();
			graph.Transform= new System.Drawing.Drawing2D.Matrix();
			graph.Transform=m_trans;

			RectangleF rect = new RectangleF(0,0,Width,Height);

            // A zero-sized control returns here, since a Bitmap of zero width or height can't be
            // created.
            if (rect.Width == 0 || rect.Height == 0)
                return;

			// 1st create quick and perfect image 
			// drawing
			Bitmap image = new Bitmap((int)(rect.Width),(int)(rect.Height));
			Graphics imageGraph = Graphics.FromImage(image);
			SolidBrush br = new SolidBrush(System.Drawing.Color.White);


			// The white bitmap is drawn first to clear the area before the items are drawn on top.
			imageGraph.FillRectangle(br,0,0,rect.Width,rect.Height);


			// 2nd- converting the current region to real geometric regio 
			Matrix myMatrix = m_trans.Clone(); 
    
			// ...and invert it. 
			myMatrix.Invert(); 

			System.Drawing.PointF[] points =
				{
					new PointF(rect.X, rect.Y),
					new PointF(rect.X+rect.Width, rect.Y+rect.Height)
				};

    
			// convert mouse location to matrix coordinates. 
			myMatrix.TransformPoints(points); 

			// create rectangle in matrix coordinates. 


			RectangleF max_rect = new RectangleF(0,0,rect.Width, rect.Height); 
			RectangleF min_rect = new RectangleF(points[0].X, points[0].Y, points[1].X-points[0].X, points[1].Y-points[0].Y); 

			// 3rd- copy the background image and draw the items

			graph.DrawImage(image,rect);

			// Items are drawn in index order, so later items cover earlier ones; null entries are
			// skipped.
			for(int i=0;i<getGoeItemsCount();i++)
			{
				CanvasItem item=GetItem(i);

				if(item==null)
					continue;

                item.draw(graph, m_trans,PureGraph);

			}
			// All GDI objects made here are released before returning.
			imageGraph.Dispose();
			br.Dispose();
			image.Dispose();
			myMatrix.Dispose();
			graph.Dispose();
		}

		/// <summary>
		/// Each Create method sets the mode the next mouse drag will build and deselects
		/// everything, which also clears the band; the polygon mode also empties the vertex list.
		/// </summary>
		public void CreatePolygon()
		{
			m_draw_mode=DrawingMode.Polygon;
			m_current_polygon.Clear();
			DeselectAll();
		}
		public void CreateLozenge()
		{
			m_draw_mode=DrawingMode.Lozenge;
			DeselectAll();
		}
		public void CreateShape()
		{
			m_draw_mode = DrawingMode.Shape;
			DeselectAll();
		}

		public void CreateRectangle()
		{
			m_draw_mode=DrawingMode.Rectangle;
			DeselectAll();
		}

        public void CreateRoundedRectangle()
        {
            m_draw_mode = DrawingMode.RoundedRectangle;
            DeselectAll();
        }

		public void CreateEllipse()
		{
			m_draw_mode=DrawingMode.Ellipse;
			DeselectAll();
		}

        /// <summary>
        /// Reports the change before adding. The new line gets key -1, an empty name and a fixed
        /// description string, uses BorderColor for both colours and has no fill; the returned
        /// index comes from the model's Add.
        /// </summary>
        public int AddLine(int EntityTypeID, string EntityTypeName, float x1, float y1, float x2, float y2, Color BorderColor, bool HasTwoLines, bool HasBorderDashLine, bool HasFixedBorderColor, bool HasTerminator, bool HasInitiator, bool ShowChildOnDC, int LineWidth)
        {
            if (CanvasChanged != null)
                CanvasChanged(this, new ItemEventArgs(1));

            int retindx =  m_geom_model.Add(new LineCanvasItem(x1, y1, x2, y2), EntityTypeID, EntityTypeName, -1, "", "ندارد", 1, x1, y1, x2, y2, BorderColor, BorderColor, HasTwoLines, HasBorderDashLine, false, HasFixedBorderColor, false, HasTerminator, HasInitiator, ShowChildOnDC,LineWidth);

            // The new item is taken as the last by index, and the shared property list is applied
            // to it.
            CanvasItem NI = m_geom_model.GetByIndex(m_geom_model.getItemsCont() - 1);
            NI.SetProperties(EntityProperties);

            return retindx;

        }

        /// <summary>
        /// Adds a relationship line with base, related and item keys of -1; unlike the other Add
        /// methods it doesn't apply EntityProperties.
        /// </summary>
        public int AddLineRelationship(int RelationshipTypeID, string RelationshipTypeName, float x1, float y1, float x2, float y2, Color BorderColor, bool HasTwoLines, bool HasBorderDashLine, bool HasFixedBorderColor, bool HasTerminator, bool HasInitiator, bool ShowChildOnDC, int LineWidth, bool CanBeConditional)
        {
            if (CanvasChanged != null)
                CanvasChanged(this, new ItemEventArgs(1));

            int retindx = m_geom_model.AddRelationship(new LineCanvasItem(x1, y1, x2, y2), RelationshipTypeID, RelationshipTypeName, -1, -1, -1, "", "ندارد", 1, x1, y1, x2, y2, BorderColor, BorderColor, HasTwoLines, HasBorderDashLine, false, HasFixedBorderColor, false, HasTerminator, HasInitiator, ShowChildOnDC,LineWidth,CanBeConditional);

            return retindx;
        }

		public CanvasItem GetItem(int indx)
		{
			return m_geom_model.GetItem(indx);
		}

		public int[] GetSelected()
		{
			return m_geom_model.GetSelected();
		}


        /// <summary>
        /// Lozenges are stored as polygons with type 6; the shape comes entirely from the points,
        /// so the four geometry values are -1.
        /// </summary>
        public int AddLozenge(int EntityTypeID, string EntityTypeName, ArrayList points, Color BorderColor, Color FillColor, bool HasTwoLines, bool HasBorderDashLine, bool HasFillColor, bool HasFixedBorderColor, bool HasFixedFillColor, bool HasTerminator, bool HasInitiator, bool ShowChildOnDC, int LineWidth)
		{
			if(CanvasChanged!=null)
				CanvasChanged(this,new ItemEventArgs(1));

            int retindx = m_geom_model.Add(new PolyCanvasItem(points),EntityTypeID,EntityTypeName, -1, "", "ندارد", 6, -1, -1, -1, -1,
				BorderColor,FillColor,HasTwoLines,HasBorderDashLine,HasFillColor,
				HasFixedBorderColor, HasFixedFillColor,HasTerminator,HasInitiator,ShowChildOnDC,LineWidth);

			CanvasItem NI=m_geom_model.GetByIndex(m_geom_model.getItemsCont()-1);
			NI.SetProperties(EntityProperties);

            return retindx;
		}
		public int AddPolygon(int EntityTypeID, string EntityTypeName, ArrayList points, Color BorderColor, Color FillColor, bool HasTwoLines, bool HasBorderDashLine, bool HasFillColor, bool HasFixedBorderColor, bool HasFixedFillColor, bool HasTerminator, bool HasInitiator, bool ShowChildOnDC, int LineWidth)
		{
			if(CanvasChanged!=null)
				CanvasChanged(this,new ItemEventArgs(1));

			// Same as AddLozenge but with polygon type 4.
			int retindx = m_geom_model.Add(new PolyCanvasItem(points),EntityTypeID,EntityTypeName, -1, "", "ندارد", 4, -1, -1, -1, -1,
				BorderColor,FillColor,HasTwoLines,HasBorderDashLine,HasFillColor,
				HasFixedBorderColor, HasFixedFillColor,HasTerminator,HasInitiator,ShowChildOnDC,LineWidth);

			CanvasItem NI=m_geom_model.GetByIndex(m_geom_model.getItemsCont()-1);
			NI.SetProperties(EntityProperties);

            return retindx;
		}


        public int AddRectangle(int EntityTypeID, string EntityTypeName, float x, float y, float w, float h, Color BorderColor, Color FillColor, bool HasTwoLines, bool HasBorderDashLine, bool HasFillColor, bool HasFixedBorderColor, bool HasFixedFillColor, bool HasTerminator, bool HasInitiator, bool ShowChildOnDC, int LineWidth)
		{

			if(CanvasChanged!=null)
				CanvasChanged(this,new ItemEventArgs(1));

			// Rectangles (type 2) and rounded rectangles (type 5) share RectCanvasItem; only the
			// type number differs.
			int retindx = m_geom_model.Add(new RectCanvasItem(x,y,w,h),EntityTypeID,EntityTypeName, -1, "", "ندارد", 2, x, y, w, h,
				BorderColor,FillColor,HasTwoLines,HasBorderDashLine,HasFillColor,
				HasFixedBorderColor, HasFixedFillColor,HasTerminator,HasInitiator,ShowChildOnDC,LineWidth);

			CanvasItem NI=m_geom_model.GetByIndex(m_geom_model.getItemsCont()-1);
			NI.SetProperties(EntityProperties);

            return retindx;
		}
		public int AddRoundedRectangle(int EntityTypeID, string EntityTypeName, float x, float y, float w, float h, Color BorderColor, Color FillColor, bool HasTwoLines, bool HasBorderDashLine, bool HasFillColor, bool HasFixedBorderColor, bool HasFixedFillColor, bool HasTerminator, bool HasInitiator, bool ShowChildOnDC, int LineWidth)
		{
			if(CanvasChanged!=null)
				CanvasChanged(this,new ItemEventArgs(1));

			int retindx = m_geom_model.Add(new RectCanvasItem(x,y,w,h),EntityTypeID,EntityTypeName, -1, "", "ندارد", 5, x, y, w, h,
				BorderColor,FillColor,HasTwoLines,HasBorderDashLine,HasFillColor,
				HasFixedBorderColor, HasFixedFillColor,HasTerminator,HasInitiator,ShowChildOnDC,LineWidth);

			CanvasItem NI=m_geom_model.GetByIndex(m_geom_model.getItemsCont()-1);
			NI.SetProperties(EntityProperties);

            return retindx;
		}
        public int AddEllipse(int EntityTypeID, string EntityTypeName, float x, float y, float w, float h, Color BorderColor, Color FillColor, bool HasTwoLines, bool HasBorderDashLine, bool HasFillColor, bool HasFixedBorderColor, bool HasFixedFillColor, bool HasTerminator, bool HasInitiator, bool ShowChildOnDC, int LineWidth)
		{

			if(CanvasChanged!=null)
				CanvasChanged(this,new ItemEventArgs(1));

			// Ellipses use type 3 with x, y, w and h as the bounding box.
			int retindx = m_geom_model.Add(new EllipseCanvasItem(x,y,w,h),EntityTypeID,EntityTypeName, -1, "", "ندارد", 3, x, y, w, h,
				BorderColor,FillColor,HasTwoLines,HasBorderDashLine,HasFillColor,
				HasFixedBorderColor, HasFixedFillColor,HasTerminator,HasInitiator,ShowChildOnDC,LineWidth);


			CanvasItem NI=m_geom_model.GetByIndex(m_geom_model.getItemsCont()-1);
			NI.SetProperties(EntityProperties);

            return retindx;
		}

        public int AddShape(int EntityTypeID, string EntityTypeName, float x, float y, float w, float h, Color BorderColor, Color FillColor, bool HasTwoLines, bool HasBorderDashLine, bool HasFillColor, bool HasFixedBorderColor, bool HasFixedFillColor, bool HasTerminator, bool HasInitiator,  bool ShowChildOnDC,int LineWidth, int LBinarySize, string LBinaryExt, string LFileName, Byte[] LBinaryData)
		{
			if(CanvasChanged!=null)
				CanvasChanged(this,new ItemEventArgs(1));

			// The type number comes from the ItemTypeID field, not from a parameter, so it must be
			// set before calling.
			int retindx = m_geom_model.Add(new ShapeCanvasItem(x,y,w,h,LBinarySize,LBinaryExt,LFileName,LBinaryData), EntityTypeID, EntityTypeName, -1, "", "ندارد",ItemTypeID,x, y, w, h,
				BorderColor,FillColor,HasTwoLines,HasBorderDashLine,HasFillColor,
				HasFixedBorderColor, HasFixedFillColor,HasTerminator,HasInitiator,ShowChildOnDC,LineWidth);


			CanvasItem NI=m_geom_model.GetByIndex(m_geom_model.getItemsCont()-1);
			NI.SetProperties(EntityProperties);

			return retindx;
		}


        public void CreateLine()
        {
            m_draw_mode = DrawingMode.Line;
            DeselectAll();
        }

        public void SetNoneMode()
		{
			m_draw_mode=DrawingMode.None;
		}
		public void StartSelection()
		{
			// Switches to Selection mode without clearing the current selection.
			m_draw_mode=DrawingMode.Selection;
		}

        

		/// <summary>
		/// the control widget counterpart
		/// </summary>
		/// <returns></returns>
		public int getGoeItemsCount()
		{
			return m_geom_model.getItemsCont();
		}

		/// <summary>
		/// Takes an undo copy, deletes the selected items in the model and drops the band.
		/// </summary>
		public void DeleteSelected()
		{
			AddModel();
			m_geom_model.DeleteSelected();
			m_SelRect_h=-1;
			m_SelRect_w=-1;
			m_SelRect_x=-1;
			m_SelRect_y=-1;

			Invalidate();

			// The change is reported only when the selection list was non-empty; the list is
			// cleared afterwards because its indexes no longer match the model.
			if(CanvasChanged!=null && m_selected_list.Count>0)
				CanvasChanged(this,new ItemEventArgs(1));
			m_selected_list.Clear();
		}

		/// <summary>
		/// The selection band is kept in real coordinates; the mouse hit tests use its client
		/// position and size.
		/// </summary>
		private void SelRectOnClient(out float x, out float y, out float w, out float h)
		{
			// Example: with bounding X 10, Y 0 and scale 2 (client = (real - offset) * 2), a band
			// at real (10,10) of size 50x30 maps to client x 0, y 20, w 100, h 60.
			PointF[] bpts={new PointF(m_SelRect_x,m_SelRect_y),new PointF(m_SelRect_x+m_SelRect_w,m_SelRect_y+m_SelRect_h)};
			m_trans.TransformPoints(bpts);
			x=bpts[0].X; y=bpts[0].Y; w=bpts[1].X-bpts[0].X; h=bpts[1].Y-bpts[0].Y;
		}

		/// <summary>
		/// Converts a client point to real coordinates with a cloned, inverted m_trans. Example:
		/// with bounding X 10 and scale 2, client x 100 maps back to real x 60.
		/// </summary>
		public PointF ClientToReal(PointF pnt)
		{
			Matrix myMatrix = m_trans.Clone(); 

			myMatrix.Invert(); 

			System.Drawing.PointF[] points =
				{
					new PointF(pnt.X,pnt.Y)
				};
    
			// convert mouse location to matrix coordinates. 
			myMatrix.TransformPoints(points); 

			return points[0];

		}

		/// <summary>
		/// Walks the model in index order and keeps the selected items, so the copied list follows
		/// model order rather than the order items were selected; PasteItems relies on earlier
		/// items being pasted first.
		/// </summary>
		public void CopyItems()
		{
			// clear the selected items for pasteing
			m_coff=0;
			m_copied_list.Clear();

			for(int i=0;i<m_geom_model.Count;++i)
			{
				if(m_selected_list.IndexOf(i,0,m_selected_list.Count)!=-1)
				{
					CanvasItem item=m_geom_model.GetByIndex(i);
					m_copied_list.Add(item);
				}
			}
		}
		/// <summary>
		/// Same gathering as CopyItems after an undo copy; CanvasChanged fires once per cut item.
		/// The copied list still holds the item objects after DeleteSelected removes them from the
		/// model.
		/// </summary>
		public void CutItems()
		{
			AddModel();

			// clear the selected items for pasteing
			m_coff=0;

			m_copied_list.Clear();

			for(int i=0;i<m_geom_model.Count;++i)
			{
				if(m_selected_list.IndexOf(i,0,m_selected_list.Count)!=-1)
				{
					CanvasItem item=m_geom_model.GetByIndex(i);
					m_copied_list.Add(item);
                    if (CanvasChanged != null)
                        CanvasChanged(this, new ItemEventArgs(1));
				}
			}

			// delete the items from geo_model
			m_geom_model.DeleteSelected();
			m_selected_list.Clear();
			m_SelRect_h=-1;
			m_SelRect_w=-1;
			m_SelRect_x=-1;
			m_SelRect_y=-1;
			RefreshGraph();

		}
		/// <summary>
		/// Adds a shifted copy of every copied item after an undo copy. refs collects each source
		/// item's name and namess the name of the item made from it, or an empty string if none was
		/// made, so both lists stay aligned with m_copied_list for relationship lookups.
		/// </summary>
		public void PasteItems()
		{
			AddModel();

			// Raised before use, so the first paste after a copy is shifted by 50+5 = 55 in x and
			// y.
			m_coff++;

			ArrayList refs=new ArrayList();
			ArrayList namess=new ArrayList();

			for(int i=0;i<m_copied_list.Count;++i)
			{
				CanvasItem item = (CanvasItem)m_copied_list[i];

				refs.Add(item.Name);
				int before_count=m_geom_model.getItemsCont();

                // The source item's selection flag is cleared so it doesn't stay marked.
                item.select(false);

				if(item.ItemTypeID==4 || item.ItemTypeID==6)
				{
					ArrayList pts=new ArrayList();
					pts.Clear();

					for(int j=0;j<item.getPoints().Count;j++)
					{
						// Every vertex gets the same shift, e.g. (100,40) with m_coff 1 becomes
						// (155,95).
						PointF newp=new PointF(((PointF)item.getPoints()[j]).X+m_diff+m_coff*5,
												((PointF)item.getPoints()[j]).Y+m_diff+m_coff*5);
						pts.Add(newp);
					}

					m_geom_model.Add(new PolyCanvasItem(pts),
						item.EntityTypeID,
						item.EntityTypeName, 
						-1, "", "ندارد",
						item.ItemTypeID,
						-1, -1, -1, -1,
						 item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
						item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width);


				}
				else if(item.ItemTypeID==3)
					m_geom_model.Add(new EllipseCanvasItem(item.getGeoSpec(1)+m_diff+m_coff*5,
						item.getGeoSpec(2)+m_diff+m_coff*5,item.getGeoSpec(3),item.getGeoSpec(4)),item.EntityTypeID,item.EntityTypeName, -1, "", "ندارد", item.ItemTypeID,
						item.getGeoSpec(1)+m_diff+m_coff*5,item.getGeoSpec(2)+m_diff+m_coff*5,item.getGeoSpec(3),item.getGeoSpec(4),item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
						item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width);
				else if(item.ItemTypeID==2)
					m_geom_model.Add(new RectCanvasItem(item.getGeoSpec(1)+m_diff+m_coff*5,
						item.getGeoSpec(2)+m_diff+m_coff*5,item.getGeoSpec(3),item.getGeoSpec(4)),item.EntityTypeID,item.EntityTypeName, -1, "", "ندارد", item.ItemTypeID,
						item.getGeoSpec(1)+m_diff+m_coff*5,item.getGeoSpec(2)+m_diff+m_coff*5,item.getGeoSpec(3),item.getGeoSpec(4),item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
						item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width);
				else if(item.ItemTypeID==5)
					m_geom_model.Add(new RectCanvasItem(item.getGeoSpec(1)+m_diff+m_coff*5,
						item.getGeoSpec(2)+m_diff+m_coff*5,item.getGeoSpec(3),item.getGeoSpec(4)),item.EntityTypeID,item.EntityTypeName, -1, "", "ندارد", item.ItemTypeID,
						item.getGeoSpec(1)+m_diff+m_coff*5,item.getGeoSpec(2)+m_diff+m_coff*5,item.getGeoSpec(3),item.getGeoSpec(4),item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
						item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width);
				else if(item.ItemTypeID >=7)
					m_geom_model.Add(new ShapeCanvasItem(item.getGeoSpec(1) + m_diff + m_coff * 5,
						item.getGeoSpec(2) + m_diff + m_coff * 5, item.getGeoSpec(3), item.getGeoSpec(4),item.BinarySize,item.BinaryExt,item.FileName,item.BinaryData), item.EntityTypeID, item.EntityTypeName, -1, "", "ندارد", item.ItemTypeID,
						item.getGeoSpec(1)+m_diff+m_coff*5,
						item.getGeoSpec(2)+m_diff+m_coff*5, item.getGeoSpec(3), item.getGeoSpec(4), item.Icolor, item.Fcolor, item.HasTwoLines, item.HasBorderDashLine, item.HasFillColor,
						item.HasFixedBorderColor, item.HasFixedFillColor, item.HasTerminator, item.HasInitiator, item.ShowChildOnDC, item.Width);
				else if(item.ItemTypeID==1)
				{
					// A line with EntityTypeID above 0 is pasted as a plain line with both
					// endpoints shifted.
					if(item.EntityTypeID>0)
                        m_geom_model.Add(new LineCanvasItem(item.getGeoSpec(1) + m_diff + m_coff * 5, item.getGeoSpec(2) + m_diff + m_coff * 5, item.getGeoSpec(3) + m_diff + m_coff * 5, item.getGeoSpec(4) + m_diff + m_coff * 5), item.EntityTypeID, item.EntityTypeName, -1, "", "ندارد", item.ItemTypeID, item.getGeoSpec(1) + m_diff + m_coff * 5, item.getGeoSpec(2) + m_diff + m_coff * 5, item.getGeoSpec(3) + m_diff + m_coff * 5, item.getGeoSpec(4) + m_diff + m_coff * 5, item.Icolor, item.Fcolor, item.HasTwoLines, item.HasBorderDashLine, item.HasFillColor, item.HasFixedBorderColor, item.HasFixedFillColor, item.HasTerminator, item.HasInitiator, item.ShowChildOnDC, item.Width);
					else
					{
						// Relationship lines are relinked: each end is resolved to the key of the
						// item pasted from its original end, or stays -1.
						int bs_ent=-1;
						int rel_ent=-1;

						string item_ref="";

						// Finds the original base item by key, matches its name in refs, and takes
						// the name of the item pasted from it out of namess.
						CanvasItem RI=m_geom_model.GetByKey(item.BaseEntityKey);

						for(int kk=0;RI!=null && kk<refs.Count;++kk)
						{
							if(((string)refs[kk])== RI.Name)
							{
								item_ref=(string)namess[kk];
								break;
							}
						}

						// Runs only when a pasted counterpart was found, and looks up the key of
						// the model item with that name.
						for(int kk=0;item_ref!="" && kk<m_geom_model.Count;++kk)
						{
							RI=m_geom_model.GetItem(kk);
							if(RI.Name==item_ref)
							{
								bs_ent=m_geom_model.GetKey(kk);
								break;
							}

						}


						item_ref="";
						// Same lookup for the related end.
						RI=m_geom_model.GetByKey(item.RelatedEntityKey);

						for(int kk=0;RI!=null && kk<refs.Count;++kk)
						{
							if(((string)refs[kk])== RI.Name)
							{
								item_ref=(string)namess[kk];
								break;
							}
						}

						for(int kk=0;item_ref!="" && kk<m_geom_model.Count;++kk)
						{
							RI=m_geom_model.GetItem(kk);
							if(RI.Name==item_ref)
							{
								rel_ent=m_geom_model.GetKey(kk);
								break;
							}

						}

						// The relationship is added only when both ends resolved to keys above 0;
						// otherwise nothing is added and the count check below sees that.
						if(bs_ent>0 && rel_ent>0)
							m_geom_model.AddRelationship(new LineCanvasItem(item.getGeoSpec(1)+m_diff+m_coff*5,
							item.getGeoSpec(2)+m_diff+m_coff*5,item.getGeoSpec(3)+m_diff+m_coff*5,item.getGeoSpec(4)+m_diff+m_coff*5),item.RelationshipTypeID,item.RelationshipTypeName,bs_ent,rel_ent,-1,"" ,"ندارد", item.ItemTypeID,
							item.getGeoSpec(1)+m_diff+m_coff*5,item.getGeoSpec(2)+m_diff+m_coff*5,item.getGeoSpec(3)+m_diff+m_coff*5,item.getGeoSpec(4)+m_diff+m_coff*5,item.Icolor,item.Fcolor,item.HasTwoLines,item.HasBorderDashLine,item.HasFillColor,
							item.HasFixedBorderColor, item.HasFixedFillColor,item.HasTerminator,item.HasInitiator,item.ShowChildOnDC,item.Width,item.CanBeConditional);
					}
				}

				// Comparing counts tells whether this item produced a new one; if so its
				// properties are copied and its name recorded.
				if(m_geom_model.getItemsCont()>before_count)
				{
					CanvasItem NI=m_geom_model.GetItem(m_geom_model.getItemsCont()-1);

					NI.SetProperties(item.GetProperties());

					namess.Add(NI.Name);
				}
				else
					namess.Add("");

			}
			// The band is dropped because the pasted items aren't selected.
			m_SelRect_h=-1;
			m_SelRect_w=-1;
			m_SelRect_x=-1;
			m_SelRect_y=-1;
			RefreshGraph();

			if(CanvasChanged!=null)
				CanvasChanged(this,new ItemEventArgs(1));
		}
	
		public System.Drawing.Rectangle RealToClient(System.Drawing.RectangleF rect)
		{
			// Converts a real rectangle through its top-left corner and size.
			return RealToClient(new System.Drawing.PointF(rect.X,rect.Y),rect.Width,rect.Height);
		}

		/// <summary>
		/// Transforms both corners and truncates them to int, adding 1 to width and height.
		/// Example: with bounding X 10, Y 0 and scale 2, real (10,10) of size 50x30 becomes client
		/// (0,20) of size 101x61.
		/// </summary>
		public System.Drawing.Rectangle RealToClient(System.Drawing.PointF pnt,float w,float h)
		{

			// ...and translate Rectangle into a Rectangle. 
			Matrix myMatrix = m_trans.Clone(); 
    
			// Create array of rectangle points. 
			System.Drawing.PointF[] points =
				{
					new PointF(pnt.X, pnt.Y),
					new PointF(pnt.X+w, pnt.Y+h)
				};


			// convert mouse location to matrix coordinates. 
			myMatrix.TransformPoints(points); 

			// create rectangle in matrix coordinates. 



			System.Drawing.Rectangle rectTrans =
				new Rectangle((int)points[0].X, (int)points[0].Y,(int)(points[1].X-points[0].X)+1,(int)(points[1].Y-points[0].Y)+1); 

			return rectTrans;

		}

		/// <summary>
		/// Takes an undo copy and reports the change only when something is selected, but enters
		/// Move mode either way.
		/// </summary>
		public void StartMoving()
		{

			if(m_selected_list.Count>0)
				AddModel();

		
			if(CanvasChanged!=null && m_selected_list.Count>0)
				CanvasChanged(this,new ItemEventArgs(1));

				m_draw_mode=DrawingMode.Move;
		}

		/// <summary>
		/// Same as StartMoving but enters Resize mode; OnMouseDown calls it when a band handle is
		/// hit.
		/// </summary>
		public void StartResizing()
		{

			if(m_selected_list.Count>0)
				AddModel();

			if(CanvasChanged!=null && m_selected_list.Count>0)
				CanvasChanged(this,new ItemEventArgs(1));

			m_draw_mode=DrawingMode.Resize;
		}
	

		/// <summary>
		/// With no button pressed, the cursor shows which band handle is under the mouse. Every
		/// move reports its real position, and then, by mode, moves the selection, drags band
		/// edges, or draws a preview of the item being created.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{

			// make some standard changes to cursor


			float half_width=2;

			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;



			if(e.Button==MouseButtons.None && m_SelRect_w>0 && m_SelRect_h>0)
			{
				float sx, sy, sw, sh;
				SelRectOnClient(out sx, out sy, out sw, out sh);
				// Handles are tested in this order: top middle, top right, centre right, bottom
				// right, bottom middle, bottom left, centre left, top left, then the inside of the
				// band. Each test accepts 1 pixel around the handle centre, e.g. a client band
				// from (0,20) to (100,80) has its top middle handle at x 49..51, y 19..21.
				if(e.X>=sx+sw/2-half_width/2 && e.Y>=sy-half_width/2 && e.X<=sx+sw/2+half_width/2 && e.Y<=sy+half_width/2)
					System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeNS;

				else if(e.X>=sx+sw-half_width/2 && e.Y>=sy-half_width/2 && e.X<=sx+sw+half_width/2 && e.Y<=sy+half_width/2)
					System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeNESW;

				else if(e.X>=sx+sw-half_width/2 && e.Y>=sy+sh/2-half_width/2 && e.X<=sx+sw+half_width/2 && e.Y<=sy+sh/2+half_width/2)
					System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeWE;

				else if(e.X>=sx+sw-half_width/2 && e.Y>=sy+sh-half_width/2 && e.X<=sx+sw+half_width/2 && e.Y<=sy+sh+half_width/2)
					System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeNWSE;

				else if(e.X>=sx+sw/2-half_width/2 && e.Y>=sy+sh-half_width/2 && e.X<=sx+sw/2+half_width/2 && e.Y<=sy+sh+half_width/2)
					System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeNS;

				else if(e.X>=sx-half_width/2 && e.Y>=sy+sh-half_width/2 && e.X<=sx+half_width/2 && e.Y<=sy+sh+half_width/2)
					System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeNESW;

				else if(e.X>=sx-half_width/2 && e.Y>=sy+sh/2-half_width/2 && e.X<=sx+half_width/2 && e.Y<=sy+sh/2+half_width/2)
					System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeWE;

				else if(e.X>=sx-half_width/2 && e.Y>=sy-half_width/2 && e.X<=sx+half_width/2 && e.Y<=sy+half_width/2)
					System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeNWSE;
				else 
					if(e.X>=sx && e.Y>=sy && e.X<=sx+sw && e.Y<=sy+sh)
					System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeAll;


			}


			// handling mouse move changes if any
			System.Drawing.PointF pnt = ClientToReal(new PointF(e.X,e.Y));

			// Raised for every move, before the small-move filter below.
			if(CoordChangeEvent!=null)
				CoordChangeEvent(this,new CoordEventArgs(pnt.X,pnt.Y,0,0,0));

			// Moves closer than 2 pixels on both axes are ignored; m_end_x and m_end_y stay
			// unchanged, so small moves add up until one passes the limit.
			if(Math.Abs(e.X-m_end_x)<2 && Math.Abs(e.Y-m_end_y)<2)
				return;

			



			// when we are on move mode
			// calculate exact move distance and redraw 
			if(m_draw_mode == DrawingMode.Move && e.Button==MouseButtons.Left)
			{
				// convert to real date
				PointF pnt1=new PointF(e.X,e.Y);
				// Both client points are converted to real coordinates before subtracting, so the
				// move follows the zoom: at scale 2 a 10 pixel drag moves items by 5 real units.
				PointF pnt0=new PointF(m_end_x,m_end_y);
				PointF pnt1_=ClientToReal(pnt1);
				PointF pnt0_=ClientToReal(pnt0);
				float offsetX=pnt1_.X-pnt0_.X;
				float offsetY=pnt1_.Y-pnt0_.Y;

				// The model moves the selected items and the band follows by the same offset.
				m_geom_model.moveBySelected(offsetX,offsetY);
				if(m_SelRect_h>0 && m_SelRect_w>0)
				{
					m_SelRect_x+=offsetX;
					m_SelRect_y+=offsetY;

					// create bounding rectangle 

					RectangleF real_rect=new RectangleF(m_SelRect_x - System.Math.Abs(2*offsetX)-2,m_SelRect_y- System.Math.Abs(2*offsetY)-2,
						m_SelRect_w+System.Math.Abs(4*offsetX)+4, m_SelRect_h+System.Math.Abs(4*offsetY)+4);

					Invalidate(RealToClient(real_rect));





					Update();
				}

				// The handled position becomes the base for the next delta.
				m_end_x=e.X;
				m_end_y=e.Y;
			}

			// when we are on resize mode
			// calculate exact move distance and redraw 
			else if(m_draw_mode == DrawingMode.Resize && e.Button==MouseButtons.Left)
			{
				// convert to real date
				PointF pnt1=new PointF(e.X,e.Y);
				PointF pnt0=new PointF(m_end_x,m_end_y);
				PointF pnt1_=ClientToReal(pnt1);
				PointF pnt0_=ClientToReal(pnt0);
				float offsetX=pnt1_.X-pnt0_.X;
				float offsetY=pnt1_.Y-pnt0_.Y;

				// Only the band changes while dragging; the items are resized once in OnMouseUp.
				// Example: TopLeft with offset (-4,-2) moves x left by 4 and y up by 2 and grows
				// width by 4 and height by 2.
				if(m_SelRect_h>0 && m_SelRect_w>0 )
				{
					if(m_resize_mode==ResizingMode.BottomLeft || m_resize_mode==ResizingMode.CenterLeft || m_resize_mode==ResizingMode.TopLeft)
					{
						m_SelRect_x+=offsetX;
						m_SelRect_w-=offsetX;
					}
					if(m_resize_mode==ResizingMode.BottomRight || m_resize_mode==ResizingMode.CenterRight || m_resize_mode==ResizingMode.TopRight)
					{
						m_SelRect_w+=offsetX;
					}
					if(m_resize_mode==ResizingMode.TopRight || m_resize_mode==ResizingMode.TopLeft || m_resize_mode==ResizingMode.TopMiddle)
					{
						m_SelRect_y+=offsetY;
						m_SelRect_h-=offsetY;
					}
					if(m_resize_mode==ResizingMode.BottomRight || m_resize_mode==ResizingMode.BottomLeft || m_resize_mode==ResizingMode.BottomMiddle)
						m_SelRect_h+=offsetY;
				}

					// The repaint uses the same widened rectangle as in Move mode.
					RectangleF real_rect=new RectangleF(m_SelRect_x - System.Math.Abs(2*offsetX)-2,m_SelRect_y- System.Math.Abs(2*offsetY)-2,
						m_SelRect_w+System.Math.Abs(4*offsetX)+4, m_SelRect_h+System.Math.Abs(4*offsetY)+4);

					Invalidate(RealToClient(real_rect));

				m_end_x=e.X;
				m_end_y=e.Y;
			}
			else if(m_draw_mode==DrawingMode.Move || m_draw_mode==DrawingMode.None)
			{
				// In Move mode without the left button, or in None, only the position is tracked.
				m_end_x=e.X;
				m_end_y=e.Y;
				return;
			}
			else
			{
				// The preview needs a press point and the left button; Polygon is the exception
				// and follows the mouse with no button held.
				if(m_start_x==0 || m_start_y==0 || (e.Button!=MouseButtons.Left && m_draw_mode!=DrawingMode.Polygon))
					return;


				// Previews are drawn in client pixels straight onto the control and are erased by
				// the next invalidation.
				System.Drawing.Graphics graph = this.CreateGraphics();

				System.Drawing.Pen pen=new Pen(System.Drawing.Color.Red);

				// The rectangle is normalised whichever way the drag goes, e.g. start (100,80) and
				// mouse (60,120) give x 60, y 80, w 40, h 40.
				int x=(int)Math.Min(m_start_x,e.X);
				int y=(int)Math.Min(m_start_y,e.Y);
				int w=Math.Abs((int)(e.X - m_start_x)) ;
				int h=Math.Abs((int)(e.Y - m_start_y));

				// Tracks the largest size and smallest corner of this drag for the repaint in
				// OnMouseUp.
				if(w>m_Max_w) m_Max_w=w;
				if(h>m_Max_h) m_Max_h=h;
				if(x<m_Min_x) m_Min_x=x;
				if(y<m_Min_y) m_Min_y=y;



				// Current rectangle with a 6 pixel margin; most previews invalidate it before
				// drawing.
				Rectangle grect = new Rectangle(x-6,y-6,w+12,h+12);
				Rectangle max_rect = new Rectangle(x-6,y-6,m_Max_w+12,m_Max_h+12);


				switch (m_draw_mode)
				{
					case DrawingMode.Selection:
					{
						// Uses the previous size to build a ring from (x-6,y-6) to 12 pixels wider
						// and higher, minus the inside from (x+6,y+6); only the ring is repainted.
						// Example: previous size 100x60 at (10,10) gives outer (4,4,112,72) and
						// inner (16,16,88,48).
						grect = new Rectangle(x-6,y-6,m_Prev_w+12,m_Prev_h+12);
						Rectangle g_rect_i = new Rectangle(x+6,y+6,m_Prev_w-12,m_Prev_h-12);

						Region g_reg = new Region(grect);
						g_reg.Exclude(g_rect_i);

						Invalidate(g_reg);
						Update();

						Pen ss_pen=new Pen(System.Drawing.Color.Black);
						ss_pen.DashCap=System.Drawing.Drawing2D.DashCap.Round;
						ss_pen.DashPattern=new float[]{4.0F, 2.0F, 4.0F, 2.0F};

						// The band is drawn with a 4 on, 2 off dash pattern, like the one in
						// drawSelRect.
						graph.DrawRectangle(ss_pen,x,y,w,h);
						ss_pen.Dispose();

						break;
					}

					case DrawingMode.Shape:
						{
							// A shape preview is drawn only when image data is set; the image is
							// loaded from FileName on each move and disposed after drawing.
							if (BinarySize > 0)
							{
								Image img = null;

								// When the drag shrinks, the largest area reached is repainted so
								// the bigger earlier preview disappears.
								if (h < m_Prev_h || w<m_Prev_w)
								{
									Invalidate(max_rect);
									Update();
								}

                                img = Image.FromFile(FileName);

								

								PointF[] points =
									{
										new PointF(x,y),
										new PointF(x+w,y+h)
									};



								RectangleF max_rrect = new RectangleF(x,y,w,h); 
								RectangleF min_rrect = new RectangleF(points[0].X, points[0].Y, points[1].X-points[0].X, points[1].Y-points[0].Y); 


								SolidBrush maxr=new	SolidBrush(System.Drawing.Color.White);


								if (img != null)
								{
									graph.DrawImage(img, x, y, w, h);
									img.Dispose();
								}
							}

							 break;
						}

					case DrawingMode.Line:
					{
						Invalidate(grect);
						Update();

						// The preview is a straight line from the press point to the mouse.
						graph.DrawLine(pen, (int)m_start_x, (int)m_start_y, e.X , e.Y );
						break;
					}
					case DrawingMode.Rectangle:
					{
						Invalidate(grect);
						Update();

						graph.DrawRectangle(pen,x,y,w,h);


						break;
					}

                    case DrawingMode.RoundedRectangle:
                        {
                            Invalidate(grect);
                            Update();


                            PointF[] pp =
                            {
								    new PointF(x, y)
							    };

							// Straight edges cover the middle three fifths of each side using
							// integer fifths, e.g. w 100 and h 50 give a top edge from x+20 to
							// x+80 and side edges from y+10 to y+40.
							graph.DrawLine(pen, (int)pp[0].X+w/5, (int)pp[0].Y, (int)pp[0].X+4*w/5 , (int)pp[0].Y );
							graph.DrawLine(pen, (int)pp[0].X+w/5, (int)pp[0].Y+h, (int)pp[0].X+4*w/5 , (int)pp[0].Y+h );
							graph.DrawLine(pen, (int)pp[0].X, (int)pp[0].Y+h/5, (int)pp[0].X , (int)pp[0].Y+4*h/5 );
							graph.DrawLine(pen, (int)pp[0].X+w, (int)pp[0].Y+h/5, (int)pp[0].X+w , (int)pp[0].Y+4*h/5 );

							// Each corner is a Bezier whose two control points both sit on the
							// rectangle corner, joining the ends of the straight edges.
							PointF pnt1=(PointF)new PointF(pp[0].X,pp[0].Y+h/5);
							PointF pnt2=(PointF)new PointF(pp[0].X,pp[0].Y);
							PointF pnt3=(PointF)new PointF(pp[0].X,pp[0].Y);
							PointF pnt4=(PointF)new PointF(pp[0].X+w/5,pp[0].Y);
							
							graph.DrawBezier(pen,pnt1,pnt2,pnt3,pnt4);

							pnt1=(PointF)new PointF(pp[0].X+w,pp[0].Y+h/5);
							pnt2=(PointF)new PointF(pp[0].X+w,pp[0].Y);
							pnt3=pnt2;
							pnt4=(PointF)new PointF(pp[0].X+4*w/5,pp[0].Y);

							graph.DrawBezier(pen,pnt1,pnt2,pnt3,pnt4);

							pnt1=(PointF)new PointF(pp[0].X+w,pp[0].Y+4*h/5);
							pnt2=(PointF)new PointF(pp[0].X+w,pp[0].Y+h);
							pnt3=pnt2;
							pnt4=(PointF)new PointF(pp[0].X+4*w/5,pp[0].Y+h);

							graph.DrawBezier(pen,pnt1,pnt2,pnt3,pnt4);

							pnt1=(PointF)new PointF(pp[0].X,pp[0].Y+4*h/5);
							pnt2=(PointF)new PointF(pp[0].X,pp[0].Y+h);
							pnt3=pnt2;
							pnt4=(PointF)new PointF(pp[0].X+w/5,pp[0].Y+h);

							graph.DrawBezier(pen,pnt1,pnt2,pnt3,pnt4);


						break;
					}
					case DrawingMode.Ellipse:
					{
						Invalidate(grect);
						Update();


						graph.DrawEllipse(pen,x,y,w,h);


						break;
					}
					case DrawingMode.Lozenge:
					{
						Invalidate(grect);
						Update();

						// Only the drag line is previewed; the four vertices are worked out in
						// OnMouseUp.
						graph.DrawLine(pen, (int)m_start_x, (int)m_start_y, e.X , e.Y );
						break;
					}
					case DrawingMode.Polygon:
					{

						// OnMouseDown adds two entries per click, so a polyline needs more than
						// one entry; the last entry follows the mouse and the points are drawn as
						// an open polyline.
						if(m_current_polygon.Count>1)
						{
							Invalidate(grect);
							Update();

							m_current_polygon[m_current_polygon.Count-1]=new PointF(e.X,e.Y);
							Point[] points = new Point[m_current_polygon.Count];

							for(int i =0;i<m_current_polygon.Count;i++)
							{
								int x1 = (int)((PointF)m_current_polygon[i]).X;
								int y1 = (int)((PointF)m_current_polygon[i]).Y;
            
								points[i] = new Point(x1,y1);
							}


							graph.DrawLines(pen,points); 

						
						}

						break;
					}
				}
				// The size is remembered so the next Selection preview erases exactly this
				// outline.
				m_end_x=e.X;
				m_end_y=e.Y;
				m_Prev_h=h;
				m_Prev_w=w;
				pen.Dispose();
				graph.Dispose();
			}

		}
		public string getDrawingMode()
		{
			// Returns the enum member name of the current mode.
			return m_draw_mode.ToString();
		}

		// select all items
		public void SelectAll(int CurHeight, int CurWidth)
		{
			// Marks every item selected, stores every index, and switches to Selection mode.
			m_selected_list.Clear();


			// selecting all items
			CanvasItem item;

			for(int i=0;i<m_geom_model.getItemsCont();++i)
			{
				item=m_geom_model.GetByIndex(i);

				item.select(true);

				m_selected_list.Add(i);

			}

			m_draw_mode=DrawingMode.Selection;
			// The band is set from the given size inset by 10 on each side, e.g. height 300 and
			// width 400 give a band at (10,10) of size 380x280; these values are stored as real
			// coordinates.
			m_SelRect_h=CurHeight-20;
			m_SelRect_w=CurWidth-20;
			m_SelRect_x=10;
			m_SelRect_y=10;
			
			return;
		}

		public bool IsSelectedItem(int ItemIndx)
		{
			// search in selected items
			int indx=m_selected_list.IndexOf(ItemIndx,0,m_selected_list.Count);

			if(indx!=-1)
				return true;

			return false;
		}

		public void SelectItem(int ItemIndx)
		{
			// Marks the item and appends its index; calling twice for the same index stores it
			// twice.
			CanvasItem item=m_geom_model.GetByIndex(ItemIndx);
			
			item.select(true);

			m_selected_list.Add(ItemIndx);
		}

		/// <summary>
		/// Replaces the copied list with this one item and resets the paste counter.
		/// </summary>
		public void CopyItem(int ItemIndx)
		{
			// clear the selected items for pasteing
			m_coff=0;

			m_copied_list.Clear();

			CanvasItem item=m_geom_model.GetByIndex(ItemIndx);

			m_copied_list.Add(item);

		}
		public void CutItem(int ItemIndx)
		{
			// DeleteItem takes its own undo copy too, so one cut pushes two undo entries.
			AddModel();
			
			// clear the selected items for pasteing
			m_coff=0;

			m_copied_list.Clear();

			CanvasItem item=m_geom_model.GetByIndex(ItemIndx);

			m_copied_list.Add(item);

			
			DeleteItem(ItemIndx);
			RefreshGraph();

			if(CanvasChanged!=null)
				CanvasChanged(this,new ItemEventArgs(1));

		}
		public void DeleteItem(int ItemIndx)
		{
			// Takes an undo copy, deletes by index, repaints directly and reports the change.
			AddModel();
			m_geom_model.DeleteItem(ItemIndx);

			RefreshGraph();

			if(CanvasChanged!=null)
				CanvasChanged(this,new ItemEventArgs(1));

		}
		public void DeselectItem(int ItemIndx)
		{
			// Clears the item's flag and removes the first matching index from the selection list,
			// if there is one.
			CanvasItem item=m_geom_model.GetByIndex(ItemIndx);

			item.select(false);

			// search in selected items
			int select_index=m_selected_list.IndexOf(ItemIndx,0,m_selected_list.Count);

			if(select_index!=-1)
			{
				m_selected_list.RemoveAt(select_index);
			}
		}
	
		/// <summary>
		/// Resets the drag trackers, then decides what the press starts: a resize when a band
		/// handle is hit, a move when the press is inside the band, a new selection band, or the
		/// start of a new item.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{

			// calculating size of the rubber band
			// for optimizing the draw speed while mouse moving
			m_Prev_h=0;
			m_Prev_w=0;
			m_Max_w=0;
			m_Max_h=0;
			m_Min_x=1000000;
			m_Min_y=1000000;


			// In None mode only the reset above happens.
			if(m_draw_mode==DrawingMode.None)
				return;
			//make some standard cousor changes
			int half_width=2;

			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;

			float sx, sy, sw, sh;
			// The band is converted to client pixels once here and used by both the handle and
			// inside tests.
			SelRectOnClient(out sx, out sy, out sw, out sh);
			if( (m_draw_mode==DrawingMode.Selection || m_draw_mode == DrawingMode.Resize) && m_SelRect_w>0 && m_SelRect_h>0 )
			{

				// Same handle order and 1 pixel tolerance as in OnMouseMove; a hit takes an undo
				// copy through StartResizing and records the handle.
				if(e.X>=sx+sw/2-half_width/2 && e.Y>=sy-half_width/2 && e.X<=sx+sw/2+half_width/2 && e.Y<=sy+half_width/2)
				{	StartResizing(); m_resize_mode=ResizingMode.TopMiddle; System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeNS;}
				else if(e.X>=sx+sw-half_width/2 && e.Y>=sy-half_width/2 && e.X<=sx+sw+half_width/2 && e.Y<=sy+half_width/2)
				{	StartResizing(); m_resize_mode=ResizingMode.TopRight; System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeNESW;}
				else if(e.X>=sx+sw-half_width/2 && e.Y>=sy+sh/2-half_width/2 && e.X<=sx+sw+half_width/2 && e.Y<=sy+sh/2+half_width/2)
				{	StartResizing(); m_resize_mode=ResizingMode.CenterRight; System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeWE;}
				else if(e.X>=sx+sw-half_width/2 && e.Y>=sy+sh-half_width/2 && e.X<=sx+sw+half_width/2 && e.Y<=sy+sh+half_width/2)
				{	StartResizing(); m_resize_mode=ResizingMode.BottomRight; System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeNWSE;}
				else if(e.X>=sx+sw/2-half_width/2 && e.Y>=sy+sh-half_width/2 && e.X<=sx+sw/2+half_width/2 && e.Y<=sy+sh+half_width/2)
				{	StartResizing(); m_resize_mode=ResizingMode.BottomMiddle; System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeNS;}
				else if(e.X>=sx-half_width/2 && e.Y>=sy+sh-half_width/2 && e.X<=sx+half_width/2 && e.Y<=sy+sh+half_width/2)
				{	StartResizing(); m_resize_mode=ResizingMode.BottomLeft; System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeNESW;}
				else if(e.X>=sx-half_width/2 && e.Y>=sy+sh/2-half_width/2 && e.X<=sx+half_width/2 && e.Y<=sy+sh/2+half_width/2)
				{	StartResizing(); m_resize_mode=ResizingMode.CenterLeft; System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeWE;}
				else if(e.X>=sx-half_width/2 && e.Y>=sy-half_width/2 && e.X<=sx+half_width/2 && e.Y<=sy+half_width/2)
				{	StartResizing(); m_resize_mode=ResizingMode.TopLeft; System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.SizeNWSE;}

				// verify if on resize mode
				if(m_draw_mode == DrawingMode.Resize)
				{
					// The band at the start of the resize is saved so OnMouseUp can compute the
					// edge deltas.
					m_SelRect_init_h=m_SelRect_h;
					m_SelRect_init_w=m_SelRect_w;
					m_SelRect_init_x=m_SelRect_x;
					m_SelRect_init_y=m_SelRect_y;

					m_end_x=e.X;
					m_end_y=e.Y;

					return;
				}
			}

			// verify if on move mode
			if( (m_draw_mode==DrawingMode.Selection || m_draw_mode == DrawingMode.Move) && m_SelRect_w>0 && m_SelRect_h>0 )
			{
				// In Move mode the moving flag is set even when the press is outside the band;
				// inside it, StartMoving takes an undo copy.
				if(m_draw_mode==DrawingMode.Move)
					m_OnMove=true;
				if(e.X>=sx && e.Y>=sy && e.X<=sx+sw && e.Y<=sy+sh)
					
				{
						StartMoving();
						m_OnMove=true;
						m_end_x=e.X;
						m_end_y=e.Y;

					return;
				}
			}

			// means we are goin to create new bounding rubber band
			if(m_draw_mode == DrawingMode.Selection)
			{
                // The old band plus a 10 unit margin is invalidated before DeselectAll clears it,
                // so no trace of it remains.
                RectangleF real_rect=new RectangleF( m_SelRect_x, m_SelRect_y, m_SelRect_w, m_SelRect_h);
                real_rect.X-=10;
                real_rect.Y-=10;
                real_rect.Width+=20;
                real_rect.Height+=20;
				
                Invalidate(RealToClient(real_rect));

				DeselectAll();

				m_end_x=e.X;
				m_end_y=e.Y;
				m_start_x=e.X;
				m_start_y=e.Y;

			}
			else
			{
				if (m_draw_mode == DrawingMode.Polygon)
				{
					// Each click appends the point twice: the first copy is a fixed vertex and the
					// second is the entry OnMouseMove keeps overwriting with the mouse position.
					m_current_polygon.Add(new PointF(e.X, e.Y));
					m_current_polygon.Add(new PointF(e.X, e.Y));
				}
				m_start_x=e.X;
				m_start_y=e.Y;
				m_end_x=e.X;
				m_end_y=e.Y;
			}

		}



		/// <summary>
		/// Ends polygon drawing: the client vertices are converted to real coordinates, added as a
		/// type 4 item with the default properties, reported, and the mode returns to None. An
		/// empty vertex list returns at once, so double clicks in other modes do nothing here.
		/// </summary>
		protected override void  OnDoubleClick(EventArgs e)
		{
			Matrix myMatrix = m_trans.Clone(); 
			myMatrix.Invert();

			if (m_current_polygon.Count == 0)
				return;

			PointF[] points=new PointF[m_current_polygon.Count];


			// The vertices are copied to an array so TransformPoints can convert them all at once,
			// then written back.
			m_current_polygon.CopyTo(0, points,0,m_current_polygon.Count);

			myMatrix.TransformPoints(points); 
			for(int i=0;i<m_current_polygon.Count;++i)
				m_current_polygon[i]= points[i];

			AddModel();
            int retindx = m_geom_model.Add(new PolyCanvasItem(m_current_polygon), EntityTypeID, EntityTypeName, -1, "", "ندارد", 4, -1, -1, -1, -1, InitialBorderColor, InitialFillColor, HasTwoLines, HasBorderDashLine, HasFillColor, HasFixedBorderColor, HasFixedFillColor, HasTerminator, HasInitiator ,ShowChildOnDC, LineWidth);

			CanvasItem NI=m_geom_model.GetItem(m_geom_model.getItemsCont()-1);
			NI.SetProperties(EntityProperties);

			if(CanvasChanged!=null)
				CanvasChanged(this,new ItemEventArgs(1));

			// Listeners get the model index of the new polygon.
			if(ItemNewEvent!=null)
				ItemNewEvent(this,new ItemEventArgs(retindx));

			m_current_polygon.Clear();

			RectangleF geoRect = m_geom_model.GetItem(m_geom_model.getItemsCont()-1).boundingBox();

            // The bounding box is widened by 10 on each side before repainting so the border isn't
            // cut off.
            geoRect.X -= 10;
            geoRect.Y -= 10;
            geoRect.Width += 20;
            geoRect.Height += 20;

            Invalidate(RealToClient(geoRect));
			m_draw_mode =DrawingMode.None;

			m_start_x=0;
			m_start_y=0;
		}


		/// <summary>
		/// Completes what OnMouseDown started: applies a resize to the model, restores Selection
		/// after a move or resize, selects items inside a new band, or builds the new item from the
		/// drag and reports it.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			m_Prev_h=0;
			m_Prev_w=0;

			m_OnMove=false;

			if(m_draw_mode==DrawingMode.None)
				return;

                RectangleF real_rect;

            // A client-space Graphics clipped to the control, used to redraw the band at once
            // after a move or resize.
            Graphics graph = this.CreateGraphics();
			graph.Transform= new System.Drawing.Drawing2D.Matrix();

			Rectangle RCLIP=new Rectangle(0,0,this.Width,this.Height);
			using (Region clipRegion = new Region(RCLIP))
				graph.Clip= clipRegion;

			int X0 = this.Width / 2;
			int Y0 = this.Height / 2;

			if(m_draw_mode==DrawingMode.Move || m_draw_mode==DrawingMode.Resize )
			{
				// convert mouse location to resize distance

				if(m_draw_mode == DrawingMode.Resize)
				{
					// The band is already in real coordinates, so the position and size deltas are
					// taken directly.
					float offsetX_1=m_SelRect_x-m_SelRect_init_x;
					float offsetY_1=m_SelRect_y-m_SelRect_init_y;
					float offsetX_2=m_SelRect_w-m_SelRect_init_w;
					float offsetY_2=m_SelRect_h-m_SelRect_init_h;

					if(m_resize_mode==ResizingMode.BottomLeft || m_resize_mode==ResizingMode.CenterLeft || m_resize_mode==ResizingMode.TopLeft)
					{
						// The second argument names the edge: 1 left, 2 right, 3 top, 4 bottom.
						m_geom_model.ResizeSelectedDim(offsetX_1,1);
					}
					if(m_resize_mode==ResizingMode.BottomRight || m_resize_mode==ResizingMode.CenterRight || m_resize_mode==ResizingMode.TopRight)
					{
						m_geom_model.ResizeSelectedDim(offsetX_2,2);
					}
					if(m_resize_mode==ResizingMode.TopRight || m_resize_mode==ResizingMode.TopLeft || m_resize_mode==ResizingMode.TopMiddle)
					{
						m_geom_model.ResizeSelectedDim(offsetY_1,3);
					}
					if(m_resize_mode==ResizingMode.BottomRight || m_resize_mode==ResizingMode.BottomLeft || m_resize_mode==ResizingMode.BottomMiddle)
						m_geom_model.ResizeSelectedDim(offsetY_2,4);

                    // The final band widened by the deltas plus a margin is repainted.
                    real_rect = new RectangleF(m_SelRect_x - System.Math.Abs(offsetX_1) - 10, m_SelRect_y - System.Math.Abs(offsetY_1) - 10,
                        m_SelRect_w + System.Math.Abs(offsetX_2) + 20, m_SelRect_h + System.Math.Abs(offsetY_2) + 20);
					Invalidate(RealToClient(real_rect));
				}

				// A band that is still positive returns the mode to Selection and is redrawn at
				// once; otherwise it is reset and the mode becomes None.
				if(m_SelRect_w>0 && m_SelRect_h>0 )
				{

					m_draw_mode=DrawingMode.Selection;
					drawSelRect(graph,m_trans);
				}
				else
				{
					m_SelRect_h=-1;
					m_SelRect_w=-1;
					m_SelRect_x=-1;
					m_SelRect_y=-1;
					m_draw_mode=DrawingMode.None;

				}
			}

			else if(m_start_x==m_end_x && m_start_y==m_end_y)
			{
				if(m_draw_mode!=DrawingMode.Polygon && m_draw_mode!=DrawingMode.Move 
					&& m_draw_mode!=DrawingMode.Selection && m_draw_mode!=DrawingMode.Resize
					&& m_draw_mode!=DrawingMode.None
				)
				{
					m_start_x=0;
					m_start_y=0;
					m_draw_mode =DrawingMode.None;
				}
			}
			else
			{
				// A drag has ended; its client corners are converted to real coordinates below.
				Matrix myMatrix = m_trans.Clone(); 

				myMatrix.Invert(); 

				System.Drawing.PointF[] points =
					{
						new PointF(m_start_x,m_start_y),
						new PointF(m_end_x,m_end_y)
					};


				// For box-shaped items the corners are normalised so points[0] is the top-left;
				// lines and lozenges keep the drag direction.
				if(m_draw_mode != DrawingMode.Line && m_draw_mode!=DrawingMode.Lozenge)
				{
					int x = Math.Min((int)m_start_x,(int)m_end_x);
					int y = Math.Min((int)m_start_y,(int)m_end_y);
					int w = Math.Abs((int)(m_end_x - m_start_x)) ;
					int h = Math.Abs((int)(m_end_y - m_start_y));

					points[0].X=x;
					points[0].Y=y;
					points[1].X=x+w;
					points[1].Y=y+h;

				}

				myMatrix.TransformPoints(points); 
				int indx=-1;


				switch (m_draw_mode)
				{
                    case DrawingMode.Selection:
                        {
                            // The band is stored in real coordinates so it stays in place under
                            // zoom and scroll.
                            m_SelRect_x = points[0].X;
                            m_SelRect_y = points[0].Y;
                            m_SelRect_w = (float)(points[1].X - points[0].X);
                            m_SelRect_h = (float)(points[1].Y - points[0].Y);


                            m_selected_list.Clear();


                            for (int i = 0; i < m_geom_model.Count; i++)
                            {
                                CanvasItem item = m_geom_model.GetByIndex(i);
                                item.select(false);

                                RectangleF rect = item.boundingBox();

                                // Only items whose bounding box lies wholly inside the band are
                                // selected; every other item is deselected.
                                if (rect.X >= m_SelRect_x && rect.Y >= m_SelRect_y && rect.X + rect.Width <= m_SelRect_x + m_SelRect_w && rect.Y + rect.Height <= m_SelRect_y + m_SelRect_h)
                                {
                                    m_selected_list.Add(i);
                                    item.select(true);
                                }
                            }
                            if (m_SelRect_h > 0 && m_SelRect_w > 0)
                            {
                                // The repaint area is built from the drag's smallest corner and
                                // largest size with a 10 unit margin.
                                real_rect = new RectangleF(m_Min_x - 10, m_Min_y - 10, m_Max_w + 20, m_Max_h + 20);
                                Invalidate(RealToClient(real_rect));
                            }

                            break;
                        }

                    case DrawingMode.Shape:
                        {
                            // The real width and height are truncated to whole units.
                            int w = (int)(points[1].X - points[0].X);
                            int h = (int)(points[1].Y - points[0].Y);


                            AddModel();

                            // Takes an undo copy and adds the shape with the current image data
                            // and the ItemTypeID field as its type.
                            indx = m_geom_model.Add(new ShapeCanvasItem(points[0].X, points[0].Y, w, h,BinarySize,BinaryExt,FileName,BinaryData), EntityTypeID, EntityTypeName, -1, "", "ندارد",ItemTypeID, points[0].X, points[0].Y, w, h, InitialBorderColor, InitialFillColor, HasTwoLines, HasBorderDashLine, HasFillColor, HasFixedBorderColor, HasFixedFillColor, HasTerminator, HasInitiator,ShowChildOnDC, LineWidth);

                            real_rect = new RectangleF(m_Min_x - 10, m_Min_y - 10, m_Max_w + 20, m_Max_h + 20);
                            Invalidate(RealToClient(real_rect));

                            if (CanvasChanged != null)
                                CanvasChanged(this, new ItemEventArgs(1));

                            break;
                        }
                    case DrawingMode.Rectangle:
                        {
                            int w = (int)(points[1].X - points[0].X);
                            int h = (int)(points[1].Y - points[0].Y);

                            AddModel();

                            // Rectangles use type 2, rounded rectangles type 5 below, ellipses
                            // type 3.
                            indx = m_geom_model.Add(new RectCanvasItem(points[0].X, points[0].Y, w, h), EntityTypeID, EntityTypeName, -1, "", "ندارد", 2, points[0].X, points[0].Y, w, h, InitialBorderColor, InitialFillColor, HasTwoLines, HasBorderDashLine, HasFillColor, HasFixedBorderColor, HasFixedFillColor, HasTerminator, HasInitiator, ShowChildOnDC, LineWidth);

                            real_rect = new RectangleF(m_Min_x - 10, m_Min_y - 10, m_Max_w + 20, m_Max_h + 20);
                            Invalidate(RealToClient(real_rect));

                            if (CanvasChanged != null)
                                CanvasChanged(this, new ItemEventArgs(1));

                            break;
                        }

                    case DrawingMode.RoundedRectangle:
                        {
                            int w = (int)(points[1].X - points[0].X);
                            int h = (int)(points[1].Y - points[0].Y);

                            AddModel();

                            indx = m_geom_model.Add(new RectCanvasItem(points[0].X, points[0].Y, w, h), EntityTypeID, EntityTypeName, -1, "", "ندارد", 5, points[0].X, points[0].Y, w, h, InitialBorderColor, InitialFillColor, HasTwoLines, HasBorderDashLine, HasFillColor, HasFixedBorderColor, HasFixedFillColor, HasTerminator, HasInitiator, ShowChildOnDC, LineWidth);

                            real_rect = new RectangleF(m_Min_x - 10, m_Min_y - 10, m_Max_w + 20, m_Max_h + 20);
                            Invalidate(RealToClient(real_rect));

                            if (CanvasChanged != null)
                                CanvasChanged(this, new ItemEventArgs(1));

                            break;
                        }

                    case DrawingMode.Ellipse:
                        {
                            int w = (int)(points[1].X - points[0].X);
                            int h = (int)(points[1].Y - points[0].Y);

                            AddModel();

                            indx = m_geom_model.Add(new EllipseCanvasItem(points[0].X, points[0].Y, w, h), EntityTypeID, EntityTypeName, -1, "", "ندارد", 3, points[0].X, points[0].Y, w, h, InitialBorderColor, InitialFillColor, HasTwoLines, HasBorderDashLine, HasFillColor, HasFixedBorderColor, HasFixedFillColor, HasTerminator, HasInitiator, ShowChildOnDC, LineWidth);


                            real_rect = new RectangleF(m_Min_x - 10, m_Min_y - 10, m_Max_w + 20, m_Max_h + 20);
                            Invalidate(RealToClient(real_rect));

                            if (CanvasChanged != null)
                                CanvasChanged(this, new ItemEventArgs(1));
                            break;
                        }
                    case DrawingMode.Line:
                        {
                            AddModel();

                            // With EntityTypeID above 0 a plain line is added; otherwise a
                            // relationship is built between the items under the two endpoints.
                            if (EntityTypeID > 0)
                                indx = m_geom_model.Add(new LineCanvasItem(points[0].X, points[0].Y, points[1].X, points[1].Y), EntityTypeID, EntityTypeName, -1, "", "ندارد", 1, points[0].X, points[0].Y, points[1].X, points[1].Y, InitialBorderColor, InitialFillColor, HasTwoLines, HasBorderDashLine, HasFillColor, HasFixedBorderColor, HasFixedFillColor, HasTerminator, HasInitiator, ShowChildOnDC, LineWidth);
                            else
                            {

                                int bs_ent = -1;
                                int rel_ent = -1;

                                // The loop doesn't stop at a match, so when several boxes contain
                                // an endpoint the highest index with the right entity type wins.
                                for (int i = 0; i < m_geom_model.Count; i++)
                                {
                                    CanvasItem item = m_geom_model.GetItem(i);
                                    RectangleF rect = item.boundingBox();

                                    if (points[0].X >= rect.X && points[0].X <= rect.X + rect.Width && points[0].Y >= rect.Y && points[0].Y <= rect.Y + rect.Height)
                                        if (item.EntityTypeID == BaseEntityTypeID)
                                        {
                                            bs_ent = m_geom_model.GetKey(i);
                                        }

                                    if (points[1].X >= rect.X && points[1].X <= rect.X + rect.Width && points[1].Y >= rect.Y && points[1].Y <= rect.Y + rect.Height)
                                        if (item.EntityTypeID == RelatedEntityTypeID)
                                        {
                                            rel_ent = m_geom_model.GetKey(i);
                                        }
                                }

                                if (rel_ent != -1 && bs_ent != -1)
                                {
                                    // A relationship is skipped when one already links the same
                                    // base and related keys; items with EntityTypeID not above 0
                                    // are the ones checked. In that case, or when either end isn't
                                    // found, indx stays -1.
                                    bool not_exists = true;
                                    for (int i = 0; i < m_geom_model.Count; i++)
                                        if (m_geom_model.GetItem(i).EntityTypeID <= 0)
                                            if (m_geom_model.GetItem(i).BaseEntityKey == bs_ent && m_geom_model.GetItem(i).RelatedEntityKey == rel_ent)
                                            {
                                                not_exists = false;
                                                break;
                                            }
                                    if (not_exists)

                                        indx = m_geom_model.AddRelationship(new LineCanvasItem(points[0].X, points[0].Y, points[1].X, points[1].Y), RelationshipTypeID, RelationshipTypeName, bs_ent, rel_ent, -1, "", "ندارد", 1, points[0].X, points[0].Y, points[1].X, points[1].Y, InitialBorderColor, InitialFillColor, HasTwoLines, HasBorderDashLine, HasFillColor, HasFixedBorderColor, HasFixedFillColor, HasTerminator, HasInitiator,ShowChildOnDC, LineWidth, CanBeConditional);

                                }
                            }

                            if (CanvasChanged != null)
                                CanvasChanged(this, new ItemEventArgs(1));

                            // Lines get a wider margin of 20 for the repaint.
                            real_rect = new RectangleF(m_Min_x - 20, m_Min_y - 20, m_Max_w + 40, m_Max_h + 40);
                            Invalidate(RealToClient(real_rect));

                            break;
                        }
                    case DrawingMode.Lozenge:
                        {

                            // A lozenge needs a drag that changes both x and y. Example: start
                            // (100,50), end (150,100) gives (100,50),(150,100),(100,150),(50,100),
                            // with the start as top vertex; start (100,150), end (150,100) gives
                            // (100,150),(150,100),(200,150),(150,200), with the start as left
                            // vertex.
                            if (m_start_x != m_end_x && m_start_y != m_end_y)
                            {
                                PointF[] ppoints =
                                {
								    new PointF(points[0].X, points[0].Y),
								    new PointF(points[1].X, points[1].Y),
								    new PointF(points[1].X, points[1].Y),
								    new PointF(points[1].X, points[1].Y)
							    };

                                if (ppoints[0].Y < ppoints[1].Y)
                                {
                                    ppoints[2].X = ppoints[0].X;
                                    ppoints[2].Y = ppoints[1].Y + (ppoints[1].Y - ppoints[0].Y);
                                    ppoints[3].Y = ppoints[1].Y;
                                    ppoints[3].X = ppoints[0].X - (ppoints[1].X - ppoints[0].X);
                                }
                                else
                                {
                                    ppoints[3].X = ppoints[1].X;
                                    ppoints[3].Y = ppoints[0].Y + (ppoints[0].Y - ppoints[1].Y);
                                    ppoints[2].Y = ppoints[0].Y;
                                    ppoints[2].X = ppoints[1].X - (ppoints[0].X - ppoints[1].X);
                                }

                                AddModel();
                                ArrayList pts1 = new ArrayList();

                                for (int i = 0; i < 4; i++)
                                    pts1.Add(ppoints[i]);

                                // The first vertex is appended again to close the outline.
                                pts1.Add(ppoints[0]);

                                indx = m_geom_model.Add(new PolyCanvasItem(pts1), EntityTypeID, EntityTypeName, -1, "", "ندارد", 6, -1, -1, -1, -1, InitialBorderColor, InitialFillColor, HasTwoLines, HasBorderDashLine, HasFillColor, HasFixedBorderColor, HasFixedFillColor, HasTerminator, HasInitiator, ShowChildOnDC, LineWidth);

                                RectangleF geoRect = m_geom_model.GetItem(m_geom_model.getItemsCont() - 1).boundingBox();
                                Invalidate(RealToClient(geoRect));


                                if (CanvasChanged != null)
                                    CanvasChanged(this, new ItemEventArgs(1));

                            }

                            break;
                        }
                }

				// Listeners get the new index, which is -1 when no item was created.
				if(ItemNewEvent!=null && (m_draw_mode==DrawingMode.Line ||m_draw_mode==DrawingMode.Shape || m_draw_mode==DrawingMode.Rectangle || m_draw_mode==DrawingMode.RoundedRectangle || m_draw_mode==DrawingMode.Ellipse ||m_draw_mode==DrawingMode.Lozenge))
					ItemNewEvent(this,new ItemEventArgs(indx));
				// Properties are applied only when an item was created, taken as the last item in
				// the model.
				if(indx!=-1)
				{
					
					CanvasItem NI=m_geom_model.GetItem(m_geom_model.getItemsCont()-1);
					NI.SetProperties(EntityProperties);
					
				}


				// Single-item modes return to None, so each Create call yields one item.
				if(m_draw_mode!=DrawingMode.Polygon && m_draw_mode!=DrawingMode.Move 
					&& m_draw_mode!=DrawingMode.Selection && m_draw_mode!=DrawingMode.Resize
					&& m_draw_mode!=DrawingMode.None
					)
				{
					m_start_x=0;
					m_start_y=0;
					m_draw_mode =DrawingMode.None;
				}
			}
			graph.Dispose();
		}

		/// <summary>
		/// Must be called before setScrollValues, getHScroll or getVScroll, which use the bars
		/// directly.
		/// </summary>
		public void connectScrolls(ScrollBar v_s,ScrollBar h_s)
		{
			v_scroll = v_s;
			h_scroll=h_s;
		}

		/// <summary>
		/// Left empty so the base class doesn't erase the background; OnPaint draws over the area
		/// itself.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		/// <summary>
		/// A zero width or height is rejected before the divisions below. The translation acts
		/// first and the scale is appended: client = (real - X) * s. For example,
		/// bounding X 10, width 200 and a 400 pixel widget give s 2, so real 10 maps to client 0.
		/// </summary>
		public void fitToWidget()
		{
			// calculate total bounding
			pictureRect= m_geom_model.BoundingBox();


			if(pictureRect.Width==0 || pictureRect.Height==0)
				return;

			// update matrix
			m_trans.Reset();
			m_trans.Translate(-pictureRect.X, -pictureRect.Y);
			// Width and height are scaled separately, so the aspect ratio isn't kept: a 200x100
			// box in a 400x400 widget gets 2 horizontally and 4 vertically.
			m_trans.Scale(((float)this.Width)/pictureRect.Width,((float)this.Height)/pictureRect.Height,MatrixOrder.Append);
			// refresh the screen
			this.Invalidate();

		}

        public void PrintGraph(System.Drawing.Graphics graphics)
        {
            // Prints the model with the current view matrix.
            m_geom_model.print(graphics, m_trans, PureGraph);
        }

		/// <summary>
		/// Draws the model with m_trans into a Graphics with identity transform clipped to the
		/// damaged area, then the band unless a move is under way.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics graph = e.Graphics;
			graph.Transform= new System.Drawing.Drawing2D.Matrix();
			
			using (Region clipRegion = new Region(e.ClipRectangle))
				graph.Clip= clipRegion;

			int X0 = this.Width / 2;
			int Y0 = this.Height / 2;

			m_geom_model.draw(graph,m_trans, PureGraph);




			// draw rubber band only in selection mode
			if(m_SelRect_h>0 && m_SelRect_w>0 && !m_OnMove)
                drawSelRect(graph, m_trans);
			
		}

		public void drawSelRect(Graphics graph,Matrix trans)
		{
			// draw selection rubber band
			if(m_SelRect_h>0 && m_SelRect_w>0)
			{
				// The band corners are converted to client pixels and truncated to int.
				System.Drawing.PointF[] points =    // calculate client coordinates from real ones
				{
					new PointF((float)m_SelRect_x, (float)m_SelRect_y),
					new PointF((float)(m_SelRect_x+m_SelRect_w),(float)(m_SelRect_y+m_SelRect_h))
				};

				trans.TransformPoints(points);

				int sw = (int)(points[1].X-points[0].X);
				int sh = (int)(points[1].Y-points[0].Y);
				int sx = (int)(points[0].X);
				int sy = (int)(points[0].Y);

				Pen pen=new Pen(System.Drawing.Color.Black);		  

				pen.DashCap=System.Drawing.Drawing2D.DashCap.Round;
				// Corner handles are filled squares and the middle handles are outlines; each is a
				// 2 pixel square centred on its point, e.g. the top middle one starts at
				// sx+(sw-2)/2, matching the hit tests in the mouse handlers.
				pen.DashPattern=new float[]{4.0F, 2.0F, 4.0F, 2.0F};

				graph.DrawRectangle(pen,sx,sy,sw,sh);



				float half_width=2;

				graph.DrawRectangle(new Pen(System.Drawing.Color.Black),sx+(sw-half_width)/2,sy-half_width/2,half_width,half_width);
				graph.DrawRectangle(new Pen(System.Drawing.Color.Black),sx-half_width/2,sy-half_width/2,half_width,half_width);
				graph.FillRectangle(new SolidBrush(System.Drawing.Color.Black),sx-half_width/2,sy-half_width/2,half_width,half_width);


				graph.DrawRectangle(new Pen(System.Drawing.Color.Black),sx+sw-half_width/2,sy-half_width/2,half_width,half_width);
				graph.FillRectangle(new SolidBrush(System.Drawing.Color.Black),sx+sw-half_width/2,sy-half_width/2,half_width,half_width);


				graph.DrawRectangle(new Pen(System.Drawing.Color.Black),sx+(sw-half_width)/2,sy+sh-half_width/2,half_width,half_width);
				graph.DrawRectangle(new Pen(System.Drawing.Color.Black),sx-half_width/2,sy+sh-half_width/2,half_width,half_width);
				graph.FillRectangle(new SolidBrush(System.Drawing.Color.Black),sx-half_width/2,sy+sh-half_width/2,half_width,half_width);


				graph.DrawRectangle(new Pen(System.Drawing.Color.Black),sx+sw-half_width/2,sy+sh-half_width/2,half_width,half_width);
				graph.FillRectangle(new SolidBrush(System.Drawing.Color.Black),sx+sw-half_width/2,sy+sh-half_width/2,half_width,half_width);

				graph.DrawRectangle(new Pen(System.Drawing.Color.Black),sx-half_width/2,sy+(sh-half_width)/2,half_width,half_width);
				graph.DrawRectangle(new Pen(System.Drawing.Color.Black),sx+sw-half_width/2,sy+(sh-half_width)/2,half_width,half_width);
			}
		}


		private PointF getCenter()
		{
			// Converts the whole control area to real coordinates and returns its midpoint,
			// truncated to whole units.
			Matrix myMatrix = m_trans.Clone(); 
			myMatrix.Invert();

			PointF[] points=new PointF[2];
            points[0] = new PointF(0,
                0);
            points[1] = new PointF(this.Width,
                this.Height);

			myMatrix.TransformPoints(points); 

			int x0=(int)(points[0].X+points[1].X)/2;
			int y0=(int)(points[0].Y+points[1].Y)/2;

			return new System.Drawing.PointF(x0,y0);
		}

		public void LoadImage(string fname)
		{
            // After loading, the bounding box is refreshed for scrolling and the control is
            // repainted.
            m_geom_model.LoadImage(fname);
			pictureRect = m_geom_model.BoundingBox();
			this.Invalidate();
		}

		public void setScrollValues(int hScroll,int vScroll)
		{
			// Setting Value outside a bar's range throws, and UpdateScroll then overwrites both
			// values from the matrix.
			h_scroll.Value=hScroll;
			v_scroll.Value=vScroll;
			UpdateScroll();
		}

		private void UpdateScroll()
		{
			int value;
			if(h_scroll!=null)
			{
				// Turns the horizontal offset into a percent of the unscaled picture width.
				// Example: offset -100, scale 2, width 200 gives 25 and the bar is set to 26; the
				// clamp keeps the value at 1..100.
				value = -(int)(m_trans.OffsetX/m_scale/pictureRect.Width *100);
				if(value<0)
					value = 0;
				if(value>99)
					value = 99;
				h_scroll.Value = value+1;
			}
			if(v_scroll!=null)
			{
				// Vertical version clamped to 1..100 and lowered by one, so the bar gets 0..99.
				value = -(int)(m_trans.OffsetY/m_scale/pictureRect.Height *100);
				if(value<1)
					value = 1;
				if(value>100)
					value = 100;
				v_scroll.Value = value-1;
			}

		}

		/// <summary>
		/// Values of 1 or less are ignored. The scale is appended, so client coordinates are
		/// multiplied, then shifted back by Width/myscale using integer division. Example: width
		/// 400 and myscale 2 give scale 2 and shift -200, so client 200 maps to 400-200 = 200 and
		/// the centre stays put.
		/// </summary>
		public void ZoomIn(int myscale)
		{
			if(myscale <= 1)
				return;
			m_scale *=myscale;

			// updating matrix
			m_trans.Scale(myscale,myscale,MatrixOrder.Append);

			//translate
			float transX=  this.Width/myscale;
			float transY=  this.Height/myscale;
			m_trans.Translate(-transX,-transY, MatrixOrder.Append);

			// resize scroll bars
			UpdateScroll();


			// refresh the screen
			this.Invalidate();
		}

		public void ZoomOut(int myscale)
		{
			if (myscale <= 1)
				return;
			// m_scale is divided by myscale while the matrix is scaled by one half; with myscale 2
			// the two agree.
			m_scale /=myscale;

			// updating matrix
			m_trans.Scale(0.5f,0.5f,MatrixOrder.Append);

			//translate
			float transX=  this.Width/(2*myscale);
			// The shift back is Width/(2*myscale) in integer pixels, dropped to 0 when it would
			// make the offset positive. Example: width 400, myscale 2, offset -50 gives 100-50 >
			// 0, so the shift becomes 0.
			float transY=  this.Height/(2*myscale);
			
			if(transX+m_trans.OffsetX > 0)
				transX = 0;
			if(transY+m_trans.OffsetY > 0)
				transY = 0;
			m_trans.Translate(transX,transY,MatrixOrder.Append);

			// resize scroll bars
			UpdateScroll();

			// refresh the screen
			this.Invalidate();
		}

		public void ScrollHorizontal(float h_s)
		{
			// calculate total bounding
			pictureRect= m_geom_model.BoundingBox();
			float curr_x0=m_trans.OffsetX;

			// The appended shift of -target brings the offset to -(width*h_s/100*m_scale) whatever
			// it was before. Example: width 200, h_s 25, scale 2 give offset -100, which
			// UpdateScroll reads back as 25.
			float target_x0=   pictureRect.Width*h_s/100*m_scale+curr_x0;

			m_trans.Translate(-target_x0,0,MatrixOrder.Append);


			// refresh the screen
			this.Invalidate();
		}

		public void ScrollVertical(float v_s)
		{

			// calculate total bounding
			pictureRect= m_geom_model.BoundingBox();
			float curr_y0=m_trans.OffsetY;

			// Same as ScrollHorizontal for the vertical offset and the picture height.
			float target_y0=   pictureRect.Height*v_s/100*m_scale+curr_y0;

			m_trans.Translate(0, -target_y0,MatrixOrder.Append);
			

			// refresh the screen
			this.Invalidate();
		}

		public int getHScroll()
		{
			return (h_scroll.Value);
		}
		public int getVScroll()
		{
			return (v_scroll.Value);
		}
		public delegate void CoordChangeEventHandler(object sender, CoordEventArgs e);
		/// <summary>
		/// Raised on each mouse move with the real coordinates of the mouse.
		/// </summary>
		public event CoordChangeEventHandler CoordChangeEvent;
		public delegate void ItemEventHandler(object sender, ItemEventArgs e);
		/// <summary>
		/// Raised after a mouse-drawn item or a polygon is finished, carrying the model index or
		/// -1.
		/// </summary>
		public event ItemEventHandler ItemNewEvent;
		public event ItemEventHandler ItemEnterEvent;
		public event ItemEventHandler ItemLeaveEvent;
		/// <summary>
		/// Raised with ItemEventArgs(1) by most edits: adds, deletes, cuts, pastes, moves, resizes
		/// and undo.
		/// </summary>
		public event ItemEventHandler CanvasChanged;
	}
}
