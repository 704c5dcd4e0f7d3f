/*
 * Keeps the drawable items of a canvas in a SortedList keyed by int, in ascending key order, with
 * an optional background picture. Entities come in through Add and links through AddRelationship,
 * which records the keys of the two entities it joins. Deleting an entity also deletes every item
 * that names its key as base or related key. ItemChangedEvent fires on each add, and
 * ModelChangedEvent fires after clears, deletions, moves, resizes and image loads. Positional
 * accessors use SortedList indices, which shift after any removal, while GetByKey uses the stable
 * key.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;

namespace CanvasControl
{
	public struct EntityProperty
	{
		public int Sequence;
		public string Name;
		public string Caption;
		public string Description;
		public int TypeID;
		public int SysQueryID;
		public string PropertyValue;
	}


	public class CanvasGeomModel
	{
		/// <summary>
		/// Maps each int key to its CanvasItem, and every index-based method works on positions in
		/// this sorted order.
		/// </summary>
		private SortedList m_canvas_objects = new SortedList();

		/// <summary>
		/// Next key to hand out when a caller passes -1, and it also feeds default names and the id
		/// reported by ItemChangedEvent.
		/// </summary>
		private int m_curr_item_id = 0;

        /// <summary>
        /// Background image, with its pixel space taken as model space by draw and BoundingBox.
        /// </summary>
        private Image picture = null;

		#region events
		public delegate void ItemChangedEventHandler(Object sender,ItemEventArgs e);
		public delegate void ModelChangedEventHandler(Object sender,ItemEventArgs e);
		/// <summary>
		/// raised when an item is added to the model
		/// </summary>			
		public event ItemChangedEventHandler ItemChangedEvent;

		/// <summary>
		/// produced by the model
		/// used to inform about the model change
		/// </summary>		
		public event ModelChangedEventHandler ModelChangedEvent;


		#endregion

		/// <summary>
		/// Clears the items and restarts keys at 0, but keeps the background picture.
		/// </summary>
		public void RemoveAllItems()
		{
			m_canvas_objects.Clear();
            m_curr_item_id = 0;

			if(this.ModelChangedEvent!=null)
			  this.ModelChangedEvent(this, new ItemEventArgs(0));
		}

		/// <summary>
		/// Copies the items into an array in ascending key order.
		/// </summary>
		public CanvasItem[] GetItemsInfo()
		{
			CanvasItem[] x;
			x = new CanvasItem[m_canvas_objects.Count];
			for(int i=0;i<m_canvas_objects.Count;i++)
			{
				x[i] = (CanvasItem) m_canvas_objects.GetByIndex(i);
			}
			return x;
		}

		public int getItemsCont()
		{
			return m_canvas_objects.Count;
		}

		/// <summary>
		/// Returns a Persian label for item types 1 to 7, and any other ID gets the same label as
		/// type 7.
		/// </summary>
		public string getPersianName(int ItemTypeID)
		{
			switch(ItemTypeID)
			{
				case 1:
					return "خط";
				case 2:
					return "مستطیل";
				case 3:
					return "بیضی";
				case 4:
					return "چندضلعی";
				case 5:
					return "مستطیل لبه دار";
				case 6:
					return "لوزی";
				case 7:
					return "شکل";
                default:
                    return "شکل";
			}
		}

        /// <summary>
        /// Without a caller's key the counter first moves past the largest key present, so the
        /// new key cannot hit a loaded one and the item is appended last.
        /// </summary>
        private void SkipPastLastKey()
        {
            // Example: with keys 0, 3, 7 and a counter of 4 or 7, the counter becomes 8, and with
            // a counter of 9 it stays 9.
            if (m_canvas_objects.Count > 0 && (int)m_canvas_objects.GetKey(m_canvas_objects.Count - 1) >= m_curr_item_id)
                m_curr_item_id = (int)m_canvas_objects.GetKey(m_canvas_objects.Count - 1) + 1;
        }

        /// <summary>
        /// Copies the given styling and geometry onto the item, marks it as an entity by setting
        /// the relationship fields to -1, stores it unselected, raises ItemChangedEvent, and
        /// returns the counter.
        /// </summary>
        public int Add(CanvasItem item, int EntityTypeID, string EntityTypeName, int ItemKey,
            string ItemName, string ItemDesc, int ItemTypeID, float GeoSpec1, float GeoSpec2, float GeoSpec3, float GeoSpec4,
            Color BorderColor, Color FillColor, bool HasTwoLines, bool HasBorderDashLine,
            bool HasFillColor, bool HasFixedBorderColor, bool HasFixedFillColor, bool HasTerminator,
            bool HasInitiator, bool ShowChildOnDC, int LineWidth)
        {
			item.Icolor=BorderColor;
			item.Fcolor=FillColor;
			item.EntityTypeID = EntityTypeID;

            if (ItemKey == -1)
                SkipPastLastKey();

            // The default name uses the counter even when a caller key is given, for example
            // "Table 5".
            if (ItemName == "")
				item.Name = EntityTypeName + " " + m_curr_item_id + "";
			else
				item.Name = ItemName;

			item.Description = ItemDesc;

			item.setGeoSpec(1, GeoSpec1);
			item.setGeoSpec(2, GeoSpec2);
			item.setGeoSpec(3, GeoSpec3);
			item.setGeoSpec(4, GeoSpec4);

			item.ItemTypeID = ItemTypeID;

			item.HasBorderDashLine = HasBorderDashLine;
			item.HasFillColor = HasFillColor;
			item.HasFixedBorderColor = HasFixedBorderColor;
			item.HasFixedFillColor = HasFixedFillColor;
			item.HasTwoLines = HasTwoLines;
			item.ShowChildOnDC = ShowChildOnDC;
			item.HasInitiator = HasInitiator;
			item.HasTerminator = HasTerminator;
			item.Width = LineWidth;
            item.EntityTypeName = EntityTypeName;

			item.EntityTypeID=EntityTypeID;
			item.RelationshipTypeID=-1;
			item.RelatedEntityKey = -1;
			item.BaseEntityKey = -1;
			item.CanBeConditional = false;


			item.select(false);

            // The key is either the counter or the caller's key. A caller's key already present
            // makes SortedList.Add throw.
            if (ItemKey == -1)
              m_canvas_objects.Add(m_curr_item_id, item);
            else
                m_canvas_objects.Add(ItemKey, item);

			// The event carries the counter, not the caller's key.
			if(this.ItemChangedEvent!=null)
				this.ItemChangedEvent(this, new ItemEventArgs(m_curr_item_id));

            // Returns the counter and then increments it, even when a caller key was used. For
            // example, with a counter of 5 and ItemKey 20, the item is stored under 20, 5 is
            // returned, and the counter becomes 6.
            return m_curr_item_id++;
		}

        /// <summary>
        /// Works like Add but builds a link item. It stores the keys of the base and related
        /// entities, which DeleteSelected and DeleteItem use to cascade deletions.
        /// </summary>
        public int AddRelationship(CanvasItem item, int RelationshipTypeID, string RelationshipTypeName, int BaseItemKey,
            int RelatedItemKey, int ItemKey, string ItemName, string ItemDesc, int ItemTypeID, float GeoSpec1,
            float GeoSpec2, float GeoSpec3, float GeoSpec4, Color BorderColor, Color FillColor, bool HasTwoLines,
            bool HasBorderDashLine, bool HasFillColor, bool HasFixedBorderColor, bool HasFixedFillColor,
            bool HasTerminator, bool HasInitiator, bool ShowChildOnDC, int LineWidth,
            bool CanBeConditional)
		{
            
			item.Icolor=BorderColor;
			item.Fcolor=FillColor;

            if (ItemKey == -1)
                SkipPastLastKey();

            if (ItemName == "")
				item.Name = RelationshipTypeName + " " + m_curr_item_id + "";
			else
				item.Name = ItemName;

			item.Description = ItemDesc;


			item.setGeoSpec(1, GeoSpec1);
			item.setGeoSpec(2, GeoSpec2);
			item.setGeoSpec(3, GeoSpec3);
			item.setGeoSpec(4, GeoSpec4);

			item.ItemTypeID = ItemTypeID;

			item.HasBorderDashLine = HasBorderDashLine;
			item.HasFillColor = HasFillColor;
			item.HasFixedBorderColor = HasFixedBorderColor;
			item.HasFixedFillColor = HasFixedFillColor;
			item.HasTwoLines = HasTwoLines;
			// ShowChildOnDC is always false for relationships, whatever the caller passes.
			item.ShowChildOnDC = false;
			item.HasInitiator = HasInitiator;
			item.HasTerminator = HasTerminator;
			item.Width = LineWidth;


			// EntityTypeID -1 is what sets a relationship apart from an entity in this model.
			item.EntityTypeID=-1;
			item.RelationshipTypeName = RelationshipTypeName;
			item.RelationshipTypeID = RelationshipTypeID;
			item.RelatedEntityKey = RelatedItemKey;
			item.BaseEntityKey = BaseItemKey;
			item.CanBeConditional = CanBeConditional;


			item.select(false);

            if (ItemKey == -1)
				m_canvas_objects.Add(m_curr_item_id, item);
			else
				m_canvas_objects.Add(ItemKey, item);

			if(this.ItemChangedEvent!=null)
				this.ItemChangedEvent(this, new ItemEventArgs(m_curr_item_id));

			return m_curr_item_id++;
		}

		/// <summary>
		/// Returns the union of all item boxes, and of the picture's area when one is loaded. With
		/// neither, it returns an empty rectangle at the origin.
		/// </summary>
		public RectangleF BoundingBox()
		{
		  if(m_canvas_objects.Count==0 && picture==null)
            return new RectangleF(0,0,0,0);
		  else
		  {	
			  float x1,y1,x2,y2;
              // A picture anchors the box at (0,0). For example, a 800x600 picture with one item
              // spanning x -10 to 50 gives X -10 and width 810.
              if (picture != null)
              {
                  x1 = 0;
                  y1 = 0;
                  y2 = picture.Height;
                  x2 = picture.Width;
              }
              else
              {
                  // Without a picture, the first item seeds the extremes so that no arbitrary
                  // starting point widens the result.
                  CanvasItem item0 = (CanvasItem)m_canvas_objects.GetByIndex(0);
                  RectangleF bb0 = item0.boundingBox();
                  x1 = bb0.X;
                  y1 = bb0.Y;
                  x2 = bb0.Width + bb0.X;
                  y2 = bb0.Height + bb0.Y;
              }

			  for(int i=0;i<m_canvas_objects.Count;i++)
			  {
				CanvasItem item = (CanvasItem) m_canvas_objects.GetByIndex(i);
				RectangleF bb = item.boundingBox();
				if(x1>bb.X) x1=bb.X;
				if(y1>bb.Y) y1=bb.Y;
				if(x2<bb.Width+bb.X) x2=bb.Width+bb.X;
				if(y2<bb.Height+bb.Y) y2=bb.Height+bb.Y;
			  }
			return new RectangleF(x1,y1,x2-x1,y2-y1);
		  }
		}

		public CanvasItem GetItem(int indx)
		{
			return (CanvasItem) m_canvas_objects.GetByIndex(indx);
		}

		/// <summary>
		/// Returns positions, not keys, of selected items, so the result goes stale after any
		/// removal.
		/// </summary>
		public int[] GetSelected()
		{
			ArrayList l = new ArrayList();
			for(int i=0;i<m_canvas_objects.Count;i++)
			{
				CanvasItem item = (CanvasItem) m_canvas_objects.GetByIndex(i);
				if(item.isSelected())
				{
					l.Add(i);
				}
			}
			int[] items2 = new int[l.Count];
			l.CopyTo(0,items2,0,items2.Length);
			return items2;
		}


		/// <summary>
		/// Removes each selected item together with every item whose BaseEntityKey or
		/// RelatedEntityKey equals its key.
		/// </summary>
		public void DeleteSelected()
		{
			bool recheck = true;

			while(recheck)
			{
				recheck = false;
				for(int i=0;i<m_canvas_objects.Count;i++)
				{
					CanvasItem item = (CanvasItem) m_canvas_objects.GetByIndex(i);
					if(item.isSelected())
					{
						int xx = (int) m_canvas_objects.GetKey(i);
						// RemoveAt shifts later positions, so both loops break after each removal
						// and rescan from index 0.
						m_canvas_objects.RemoveAt(i);

						//remove all relationship items having current formObject as one of their sides
						bool recheck2 = true;
						while(recheck2)
						{
							recheck2 = false;
							// Only items that point at the removed key are dropped here, and items
							// pointing at those dropped items are not followed further.
							for(int j=0; j < m_canvas_objects.Count; j++)
							{
								if(((CanvasItem) m_canvas_objects.GetByIndex(j)).BaseEntityKey == xx
									|| ((CanvasItem) m_canvas_objects.GetByIndex(j)).RelatedEntityKey == xx)
								{
									m_canvas_objects.RemoveAt(j);
									recheck2=true;
									break;
								}
							}//end for
						}//end while

						recheck=true;
						break;
					}
				}//end of for
			}//end of While

			if(this.ModelChangedEvent!=null)
				this.ModelChangedEvent(this, new ItemEventArgs(0));
		}

		/// <summary>
		/// Takes a position, not a key, and removes that item along with the items linked to its
		/// key, using the same rescan as DeleteSelected.
		/// </summary>
		public void DeleteItem(int indx)
		{
			int xx = (int) m_canvas_objects.GetKey(indx);
			m_canvas_objects.RemoveAt(indx);

			//remove all relationship items having current formObject as one of their sides
			bool recheck2 = true;
			while(recheck2)
			{
				recheck2 = false;
				for(int j=0; j < m_canvas_objects.Count; j++)
				{
					if(((CanvasItem) m_canvas_objects.GetByIndex(j)).BaseEntityKey == xx
						|| ((CanvasItem) m_canvas_objects.GetByIndex(j)).RelatedEntityKey == xx)
					{
						m_canvas_objects.RemoveAt(j);
						recheck2=true;
						break;
					}
				}//end for
			}//end while


			if(this.ModelChangedEvent!=null)
				this.ModelChangedEvent(this, new ItemEventArgs(0));
		}

		/// <summary>
		/// Applies resizeBy with the factor to each selected item, then raises one
		/// ModelChangedEvent for the whole batch.
		/// </summary>
		public void ResizeSelected(float Coff)
		{
			for(int i=0;i<m_canvas_objects.Count;i++)
			{
				CanvasItem item = (CanvasItem) m_canvas_objects.GetByIndex(i);
		
				if(item.isSelected())
				{
					item.resizeBy(Coff);
				}
			}
			if(this.ModelChangedEvent!=null)
				this.ModelChangedEvent(this, new ItemEventArgs(0));
		}
		public void moveBySelected(float dx, float dy)
		{
			for(int i=0;i<m_canvas_objects.Count;i++)
			{
				CanvasItem item = (CanvasItem) m_canvas_objects.GetByIndex(i);
		
				if(item.isSelected())
				{
					item.moveBy(dx,dy);
				}
			}
			if(this.ModelChangedEvent!=null)
				this.ModelChangedEvent(this, new ItemEventArgs(0));
		}

		/// <summary>
		/// Passes the amount and mode through to each selected item's resize, and the meaning of
		/// the mode is left to CanvasItem.
		/// </summary>
		public void ResizeSelectedDim(float d, int resizemode)
		{
			for(int i=0;i<m_canvas_objects.Count;i++)
			{
				CanvasItem item = (CanvasItem) m_canvas_objects.GetByIndex(i);
				if(item.isSelected())
				{
					item.resize(d,resizemode);
				}
			}
			if(this.ModelChangedEvent!=null)
				this.ModelChangedEvent(this, new ItemEventArgs(0));
		}
		public CanvasItem GetByIndex(int indx)
		{
			return (CanvasItem) m_canvas_objects.GetByIndex(indx);
		}

		public int Count
		{
			get
			{return m_canvas_objects.Count;}
		}

		public int GetKey(int indx)
		{
			return (int) m_canvas_objects.GetKey(indx);
		}

        /// <summary>
        /// Looks up by key, and the SortedList indexer returns null for a key that is absent.
        /// </summary>
        public CanvasItem GetByKey(int key)
        {
            return (CanvasItem)m_canvas_objects[key];
        }


		/// <summary>
		/// Paints a white background with the visible part of the picture into the clip area, then
		/// draws each item on top in key order.
		/// </summary>
		public void draw(Graphics graphics, Matrix trans, bool PureGraph)
		{
			RectangleF r = graphics.ClipBounds;

            // A zero-sized clip would make a zero-sized Bitmap, which the Bitmap constructor
            // rejects.
            if (r.Width == 0 || r.Height == 0)
                return;

			Bitmap bmp = new Bitmap((int)r.Width,(int)r.Height);

			Graphics big = Graphics.FromImage(bmp);
			SolidBrush sb1 = new SolidBrush(Color.White);

            
			big.FillRectangle(sb1,0,0,r.Width,r.Height);

			// The inverted transform maps the clip corners back to model space, which is the
			// picture's pixel space. For example, with a scale of 2 and a clip of
			// (100,100,200,200), the source is (50,50,100,100), stretched over the 200x200 bitmap.
			Matrix m = trans.Clone();
			m.Invert();

			PointF[] p = new PointF[2];
			p[0] = new PointF(r.X,r.Y);
			p[1] = new PointF(r.X+r.Width,r.Y+r.Height);
			m.TransformPoints(p);

			RectangleF r1 = new RectangleF(0,0,r.Width,r.Height);
			RectangleF r2 = new RectangleF(p[0].X, p[0].Y, p[1].X - p[0].X, p[1].Y - p[0].Y);

			if(picture!=null)
			{
			  big.DrawImage(picture,r1, r2, GraphicsUnit.Pixel);
			}

			// The background is blitted before the items are drawn, so items always appear over
			// the picture.
			graphics.DrawImage(bmp,r);

			big.Dispose();
			sb1.Dispose();
			bmp.Dispose();
			m.Dispose();

			for(int i=0;i<m_canvas_objects.Count;i++)
			{
				CanvasItem item = (CanvasItem) m_canvas_objects.GetByIndex(i);
				item.draw(graphics, trans, PureGraph);
			}
		}

		/// <summary>
		/// Draws only the items, with no white fill or picture, straight onto the given Graphics.
		/// </summary>
		public void print(Graphics graphics, Matrix trans, bool PureGraph)
		{
			Matrix m = trans.Clone();
			m.Invert();

			for(int i=0;i<m_canvas_objects.Count;i++)
			{
				CanvasItem item = (CanvasItem) m_canvas_objects.GetByIndex(i);
				item.draw(graphics, trans, PureGraph);
			}
		}

        /// <summary>
        /// Replaces the background picture from the file and raises ModelChangedEvent, and an
        /// Image.FromFile failure leaves the old picture in place.
        /// </summary>
        public void LoadImage(string fname)
        {
            picture = Image.FromFile(fname);
            if (this.ModelChangedEvent != null)
                this.ModelChangedEvent(this, new ItemEventArgs(0));
        }
	}


}
