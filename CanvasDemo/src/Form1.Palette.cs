/*
 * Lets the user place diagrams on `canvas1` from a two-column button palette.
 * `FillEntityTypesInfo` loads the shapes in `EntityTypes` and the connectors in
 * `RelationshipTypes` from the database. Palette clicks pass a row and column to `StartGraph` or
 * `RStartGraph`, which copy one type's settings onto the canvas and start drawing it.
 * `canvas1_CoordChangeEvent` stores the last pointer position in `CanvasX` and `CanvasY`. The
 * context-menu handlers use that position to pick an item, either to select it or to edit its
 * name, description and up to ten typed properties in `frmSpec`.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CanvasControl;

namespace CanvasDemo
{
	public partial class Form1 : DevComponents.DotNetBar.Office2007Form
	{
		private void canvas1_ItemLeaveEvent(object sender, CanvasControl.ItemEventArgs e)
		{
			// The null check guards the second `GetItem` call, which reads the name; the status
			// box then shows a fixed prefix followed by that name.
			if (canvas1.GetItem(e.indx)!=null)
				txtCurEvent.Text = "خارج شدن از مرز " + canvas1.GetItem(e.indx).Name;
			
		}

		private void btnIncrease_Click(object sender, System.EventArgs e)
		{
			// A value of 0 would make the divide in `btnDecrease_Click` fail, and 1 would not
			// change the size, so both are skipped. For example, 2 scales the selection by 2 here
			// and by 0.5 in `btnDecrease_Click`.
			if (nudResize.Value != 0 && nudResize.Value != 1)
			{
				// `Math.Abs` turns a negative spinner value into a positive factor, so -3 scales
				// by 3 just as 3 does.
				canvas1.GeoResizeSelected((float)Math.Abs(nudResize.Value));
				canvas1.RefreshGraph();
			}
		}

		private void btnDecrease_Click(object sender, System.EventArgs e)
		{
			if (nudResize.Value != 0 && nudResize.Value != 1)
			{
				// The reciprocal undoes an increase of the same amount: with 4 in the spinner,
				// this scales by 0.25.
				canvas1.GeoResizeSelected(
					(float)Math.Abs(1.0 / (float)nudResize.Value));
				canvas1.RefreshGraph();

			}
		}

		/// <summary>
		/// Rebuilds both palette lists for the model type in `CurModelTypeID` and clears the old
		/// entries first. Each row is turned into a struct by column position, so the select lists
		/// and the `drow[n]` indexes below must stay in the same order.
		/// </summary>
		public void FillEntityTypesInfo()
		{
			SqlConnection sqlAccessConn = null;

			sqlAccessConn = new SqlConnection(strAccessConn);
			SqlCommand sqlAccessCmd = new SqlCommand();
			sqlAccessCmd.Connection = sqlAccessConn;
			// This parameter stays on `sqlAccessCmd` and is used again by the relationship query,
			// which reuses the same command object.
			sqlAccessCmd.Parameters.AddWithValue("@ModelTypeID", CurModelTypeID);
		
			// The `isnull` defaults keep the casts below from meeting `DBNull`: flags default to
			// false, both colours to gray ARGB, edges to 3 and line width to 1.
			string sqlCommand = "Select ID, Name, GraphicalEntityTypeID, isnull(HasTwoLinesBorder,0) as HasTwoLines, isnull(HasDashLineBorder,0) as HasBorderDashLine," +
				" isnull(HasFillColor,0) as HasFillColor, isnull(InitialBorderColor," + Color.Gray.ToArgb() + 
				") as InitialBorderColor, isnull(InitialFillColor," + Color.Gray.ToArgb() +
				") as InitialFillColor, isnull(HasFixedBorderColor,0) as HasFixedBorderColor, isnull(HasFixedFillColor,0) as HasFixedFillColor," +
				" isnull(NumberOfEdges,3) as NumberOfEdges, isnull(HasTerminator,0) as HasTerminator, isnull(HasInitiator,0) as HasInitiator," +
				" isnull(ShowChildOnDC,0) as ShowChildOnDC, isnull(LineWidth,1) as Width,isnull(BinarySize,0) as BinarySize " +
				" From tblBelrovioModelEntityType Where ModelTypeID = @ModelTypeID Order By Sequence"; 

			sqlAccessCmd.CommandText = sqlCommand;
			SqlDataAdapter sqlAccessDA = new SqlDataAdapter(sqlAccessCmd);		 
			// The connection is opened and closed around each step instead of being held for the
			// whole method. This is why the binary branch below can open it again for each row.
			sqlAccessConn.Open();
			DataSet dsAccess = new DataSet();
			sqlAccessDA.Fill(dsAccess, "EntityTypes");
			sqlAccessConn.Close();

			DataRowCollection rowcolEntityTypes = dsAccess.Tables["EntityTypes"].Rows;
			EntityTypes.Clear();
			// et is reset for every row, so a row that skips the binary branch does not keep the
			// previous row's BinaryData, BinaryExt, BinarySize and FileName.
			EntityType et = default(EntityType);
			foreach (DataRow drow in rowcolEntityTypes)
			{
				et = default(EntityType);
				et.GraphEntityTypeID = (int)drow[2];
				et.HasBorderDashLine = (bool)drow[4];
				et.ID = (int)drow[0];
				et.Name = (string)drow[1];
				et.HasTwoLines = (bool)drow[3];
				et.HasFillColor = (bool)drow[5];
				et.InitialBorderColor = Color.FromArgb((int)drow[6]);
				et.InitialFillColor = Color.FromArgb((int)drow[7]);
				et.HasFixedBorderColor = (bool)drow[8];
				et.HasFixedFillColor = (bool)drow[9];
				et.NumberOfEdges = (int)drow[10];
				et.HasTerminator = (bool)drow[11];
				et.HasInitiator = (bool)drow[12];
				et.ShowChildOnDC = (bool)drow[13];
				et.LineWidth = (int)drow[14];
				// Embedded content is loaded for graphical type 7 only when its stored size is
				// above zero, and always for any type above 7. A row with graphical type 3 and
				// size 500 skips this branch, while a row with graphical type 9 enters it whatever
				// its size.
				if (((int)drow[15]>0 && (int)drow[2]==7)||((int)drow[2]>7))
				{
					// `GetBytes` below copies at most this buffer's length into it, and only
					// `BinarySize` bytes of it are later written to the file.
					et.BinaryData=new Byte[2000000];
					SqlCommand sqlBinCmd = new SqlCommand();
					sqlBinCmd.Connection = sqlAccessConn;
					// Type 7 reads the content stored on the entity type row by its own ID. Higher
					// types read shared content from the graphical-type table, keyed by the
					// graphical type ID.
					if ((int)drow[2]==7)
					{
						sqlBinCmd.CommandText = "Select BinaryData,BinaryExt,BinarySize From tblBelrovioModelEntityType Where ID=@ID";
						sqlBinCmd.Parameters.AddWithValue("@ID", (int)drow[0]);
					}
					else
					{
						sqlBinCmd.CommandText = "Select BinaryData,BinaryExt,BinarySize From tblGraphicalEntityTypeL Where ID=@ID";
						sqlBinCmd.Parameters.AddWithValue("@ID", (int)drow[2]);
					}
					sqlAccessConn.Open();
					SqlDataReader dsBinary=sqlBinCmd.ExecuteReader();
					// Only the first row is read, because the lookup is by a single ID.
					dsBinary.Read();
					dsBinary.GetBytes(0,0,et.BinaryData,0,et.BinaryData.Length);
					// A temp file name is taken, and the same name with the stored extension
					// (`BinaryExt`, column 1) is built next to it. If the rename fails, the
					// exception is swallowed and the new path is still used, because the
					// `FileStream` below creates it.
					System.IO.FileInfo fiCurFile=new System.IO.FileInfo(PrileNix.Common.Model.GlobalInfo.GetTempFileName(false));
					string strNewTempPath=System.IO.Path.GetDirectoryName(fiCurFile.FullName) + System.IO.Path.DirectorySeparatorChar +
						System.IO.Path.GetFileNameWithoutExtension(fiCurFile.FullName) + (string)dsBinary[1];
					try
					{
						System.IO.File.Move(fiCurFile.FullName,strNewTempPath);
					}
					catch
					{}
					// The path is registered in the shared temp-file list.
					PrileNix.Common.Model.GlobalInfo.TempFiles.Add(strNewTempPath);
					System.IO.FileStream fsNew =new System.IO.FileStream(strNewTempPath,System.IO.FileMode.Create);
					// Column 2 holds the real content length, so only that many bytes of the
					// buffer reach the file.
					fsNew.Write(et.BinaryData,0,(int)dsBinary[2]);
					fsNew.Close();
					et.BinaryExt=(string)dsBinary[1];
					et.BinarySize=(int)dsBinary[2];
					// `FileName` points the entity type at the written copy; `StartGraph` later
					// passes it to the canvas along with the bytes.
					et.FileName=strNewTempPath;
					
					dsBinary.Close();
					sqlAccessConn.Close();
				}
				EntityTypes.Add(et);
			}
			
			// Selects relationship types whose base entity type belongs to the current model type.
			// It relies on the `@ModelTypeID` parameter that was added before the first query.
			sqlCommand = "Select ID, Name, BaseEntityTypeID, RelatedEntityTypeID, CanBeConditional, isnull(HasTwoLinesBorder,0) as HasTwoLines, " +
				"isnull(HasDashLineBorder,0) as HasBorderDashLin, isnull(InitialBorderColor," + Color.Gray.ToArgb() +
				") as InitialBorderColor, isnull(HasFixedBorderColor,0) as HasFixedBorderColor, isnull(HasTerminator,0) as HasTerminator," +
				" isnull(HasInitiator,0) as HasInitiator, isnull(LineWidth,1) as Width From tblBelrovioModelRelationshipType" +
				" Where BaseEntityTypeID in (Select ID from tblBelrovioModelEntityType Where ModelTypeID = @ModelTypeID)";

			sqlAccessCmd.CommandText = sqlCommand;
			sqlAccessDA = new SqlDataAdapter(sqlAccessCmd);		 
			sqlAccessConn.Open();
			dsAccess = new DataSet();
			sqlAccessDA.Fill(dsAccess, "RelationshipTypes");
			sqlAccessConn.Close();

			rowcolEntityTypes = dsAccess.Tables["RelationshipTypes"].Rows;
			RelationshipTypes.Clear();

			RelationshipType rt = default(RelationshipType);
			// `rt` is not reset per row, but every field assigned below is set again for each row
			// before `Add`.
			foreach (DataRow drow in rowcolEntityTypes)
			{
				rt.BaseEntityTypeID = (int)drow[2];
				rt.RelatedEntityTypeID = (int)drow[3];
				rt.CanBeConditional = (bool)drow[4];
				rt.HasBorderDashLine = (bool)drow[6];
				rt.ID = (int)drow[0];
				rt.Name = (string)drow[1];
				rt.HasTwoLines = (bool)drow[5];
				rt.InitialBorderColor = Color.FromArgb((int)drow[7]);
				rt.HasFixedBorderColor = (bool)drow[8];
				rt.HasTerminator = (bool)drow[9];
				rt.HasInitiator = (bool)drow[10];
				rt.LineWidth = (int)drow[11];

				RelationshipTypes.Add(rt);
			}
		}

		
		public void InitEntitiesPanel()
		{
		}

		/// <summary>
		/// The palette has two buttons per row, so the list index is `row*2+col`: row 3, column 1
		/// gives index 7, the eighth entity type. The method copies that type's settings onto the
		/// canvas, loads its property definitions, and then starts the matching drawing tool.
		/// </summary>
		private void StartGraph(int row, int col)
		{
			int indx = (int)row*2+col;
			canvas1.HasFillColor = ((EntityType)EntityTypes[indx]).HasFillColor;
			canvas1.HasTwoLines = ((EntityType)EntityTypes[indx]).HasTwoLines;
			canvas1.HasBorderDashLine = ((EntityType)EntityTypes[indx]).HasBorderDashLine;
			canvas1.InitialBorderColor = ((EntityType)EntityTypes[indx]).InitialBorderColor;
			canvas1.InitialFillColor = ((EntityType)EntityTypes[indx]).InitialFillColor;
			canvas1.HasFixedBorderColor = ((EntityType)EntityTypes[indx]).HasFixedBorderColor;
			canvas1.HasFixedFillColor = ((EntityType)EntityTypes[indx]).HasFixedFillColor;
			canvas1.HasInitiator = ((EntityType)EntityTypes[indx]).HasInitiator;
			canvas1.HasTerminator = ((EntityType)EntityTypes[indx]).HasTerminator;
			canvas1.ShowChildOnDC = ((EntityType)EntityTypes[indx]).ShowChildOnDC;
			canvas1.LineWidth = ((EntityType)EntityTypes[indx]).LineWidth;
			canvas1.EntityTypeName = ((EntityType)EntityTypes[indx]).Name;
			canvas1.EntityTypeID = ((EntityType)EntityTypes[indx]).ID;
			canvas1.BinaryData=((EntityType)EntityTypes[indx]).BinaryData;
			canvas1.BinarySize=((EntityType)EntityTypes[indx]).BinarySize;
			canvas1.BinaryExt=((EntityType)EntityTypes[indx]).BinaryExt;
			canvas1.FileName=((EntityType)EntityTypes[indx]).FileName;
			canvas1.ItemTypeID = ((EntityType)EntityTypes[indx]).GraphEntityTypeID;
			CurEntityTypeName = canvas1.EntityTypeName;
			// Clearing the relationship fields marks the next item as an entity, not a connector.
			canvas1.RelationshipTypeID = -1;
			canvas1.CanBeConditional = false;

			SqlConnection sqlAccessConn = null;

			sqlAccessConn = new SqlConnection(strAccessConn);
			SqlCommand sqlAccessCmd = new SqlCommand();
			sqlAccessCmd.Connection = sqlAccessConn;

			// Property definitions are loaded in `Sequence` order. A missing caption falls back to
			// the property name and a missing description becomes empty, so the string casts below
			// do not fail.
			string sqlCommand = "Select Sequence,PropertyName,isnull(PropertyCaption,PropertyName) as PropertyCaption, isnull(PropertyDesc,'') as PropertyDesc,PropertyTypeID,isnull(FormTypeID,-1) as FormTypeID" +
				" From tblBelrovioModelEntityTypeProperties Where ModelEntityTypeID = @ModelEntityTypeID Order by Sequence"; 
			sqlAccessCmd.Parameters.AddWithValue("@ModelEntityTypeID", ((EntityType)EntityTypes[indx]).ID);

			sqlAccessCmd.CommandText = sqlCommand;
			SqlDataAdapter sqlAccessDA = new SqlDataAdapter(sqlAccessCmd);		 
			sqlAccessConn.Open();
			DataSet dsAccess = new DataSet();
			sqlAccessDA.Fill(dsAccess, "EntityTypeProperties");
			sqlAccessConn.Close();

			ArrayList entityProperties = new ArrayList();
			DataRowCollection rowcolEntityTypeProperties = dsAccess.Tables["EntityTypeProperties"].Rows;
			EntityProperty ep;
			foreach (DataRow drow in rowcolEntityTypeProperties)
			{
				// Each new item starts with an empty value and a query ID of -1; real values are
				// filled in later through the property dialog in `mnuItemProperty_Click`.
				ep = new EntityProperty();
				ep.Sequence = (int)drow[0];
				ep.Name = (string)drow[1];
				ep.TypeID = (int)drow[4];
				ep.Caption = (string)drow[2];
				ep.Description = (string)drow[3];
				ep.SysQueryID = -1;
				ep.PropertyValue = "";
				entityProperties.Add(ep);
			}
			canvas1.SetProperties(entityProperties);
			// IDs 1 to 6 choose a built-in shape. ID 7 and any other value, including the higher
			// IDs that load shared content in `FillEntityTypesInfo`, use `CreateShape`.
			switch (((EntityType)EntityTypes[indx]).GraphEntityTypeID)
			{
				case 1:
					canvas1.CreateLine();
					break;
				case 2:
					canvas1.CreateRectangle();
					break;
				case 3:
					canvas1.CreateEllipse();
					break;
				case 4:
					canvas1.CreatePolygon();
					break;
				case 5:
					canvas1.CreateRoundedRectangle();
					break;
				case 6:
					canvas1.CreateLozenge();
					break;
				case 7:
					canvas1.CreateShape();
					break;
				default:
					canvas1.CreateShape();
					break;
			}
		}

		/// <summary>
		/// Relationship buttons follow the entity buttons in the same grid, so `diff` (the entity
		/// count) is taken from the grid index. With 5 entity types, the button at row 3, column 1
		/// gives index 7, and 7 - 5 = 2 selects the third relationship type.
		/// </summary>
		private void RStartGraph(int row, int col, int diff)
		{
			int indx = (int)row*2+col;
			canvas1.CanBeConditional = ((RelationshipType)RelationshipTypes[indx-diff]).CanBeConditional;
			canvas1.BaseEntityTypeID = ((RelationshipType)RelationshipTypes[indx-diff]).BaseEntityTypeID;
			canvas1.RelatedEntityTypeID = ((RelationshipType)RelationshipTypes[indx-diff]).RelatedEntityTypeID;
			canvas1.HasTwoLines = ((RelationshipType)RelationshipTypes[indx-diff]).HasTwoLines;
			canvas1.HasBorderDashLine = ((RelationshipType)RelationshipTypes[indx-diff]).HasBorderDashLine;
			canvas1.InitialBorderColor = ((RelationshipType)RelationshipTypes[indx-diff]).InitialBorderColor;
			canvas1.HasFixedBorderColor = ((RelationshipType)RelationshipTypes[indx-diff]).HasFixedBorderColor;
			canvas1.HasInitiator = ((RelationshipType)RelationshipTypes[indx-diff]).HasInitiator;
			canvas1.HasTerminator = ((RelationshipType)RelationshipTypes[indx-diff]).HasTerminator;
			canvas1.LineWidth = ((RelationshipType)RelationshipTypes[indx-diff]).LineWidth;
			canvas1.RelationshipTypeName = ((RelationshipType)RelationshipTypes[indx-diff]).Name;
			canvas1.RelationshipTypeID = ((RelationshipType)RelationshipTypes[indx-diff]).ID;
			CurEntityTypeName = canvas1.RelationshipTypeName;
			// An `EntityTypeID` of -1 and an empty property list mark the next item as a connector
			// without typed properties; connectors are always drawn as lines.
			canvas1.EntityTypeID = -1;
			ArrayList entityProperties = new ArrayList();
			canvas1.SetProperties(entityProperties);
			canvas1.CreateLine();

		}

		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			canvas1.CopyItems();
		}

		private void btnPaste_Click(object sender, System.EventArgs e)
		{
			// After a paste, both the drawing and the item list are refreshed so the new items
			// show up in both.
			canvas1.PasteItems();
			canvas1.RefreshGraph();
			RefreshItemsList();

		}



		/// <summary>
		/// Each palette button uses the same test: button (row, col) is an entity type when
		/// `EntityTypes.Count` is greater than `row*2+col`, and otherwise it is handed to
		/// `RStartGraph` with the entity count as the offset.
		/// </summary>
		private void btn00_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 0)
				StartGraph(0,0);
			else
				RStartGraph(0,0,EntityTypes.Count);
		}

		private void btn01_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 1)
				StartGraph(0,1);
			else
				RStartGraph(0,1,EntityTypes.Count);
		}

		private void btn10_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 2)
				StartGraph(1,0);
			else
				RStartGraph(1,0,EntityTypes.Count);
		}

		private void btn11_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 3)
				StartGraph(1,1);
			else
				RStartGraph(1,1,EntityTypes.Count);
		}

		private void btn20_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 4)
				StartGraph(2,0);
			else
				RStartGraph(2,0,EntityTypes.Count);
		}

		private void btn21_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 5)
				StartGraph(2,1);
			else
				RStartGraph(2,1,EntityTypes.Count);
		}

		private void btn30_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 6)
				StartGraph(3,0);
			else
				RStartGraph(3,0,EntityTypes.Count);
		}

		private void btn31_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 7)
				StartGraph(3,1);
			else
				RStartGraph(3,1,EntityTypes.Count);
		}

		private void btn40_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 8)
				StartGraph(4,0);
			else
				RStartGraph(4,0,EntityTypes.Count);
		}

		private void btn41_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 9)
				StartGraph(4,1);
			else
				RStartGraph(4,1,EntityTypes.Count);
		}

		private void btn50_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 10)
				StartGraph(5,0);
			else
				RStartGraph(5,0,EntityTypes.Count);
		}

		private void btn51_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 11)
				StartGraph(5,1);
			else
				RStartGraph(5,1,EntityTypes.Count);
		}

		private void btn60_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 12)
				StartGraph(6,0);
			else
				RStartGraph(6,0,EntityTypes.Count);
		}

		private void btn61_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 13)
				StartGraph(6,1);
			else
				RStartGraph(6,1,EntityTypes.Count);
		}

		private void btn70_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 14)
				StartGraph(7,0);
			else
				RStartGraph(7,0,EntityTypes.Count);
		}

		private void btn71_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 15)
				StartGraph(7,1);
			else
				RStartGraph(7,1,EntityTypes.Count);
		}

		private void btn80_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 16)
				StartGraph(8,0);
			else
				RStartGraph(8,0,EntityTypes.Count);
		}

		private void btn81_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 17)
				StartGraph(8,1);
			else
				RStartGraph(8,1,EntityTypes.Count);
		}

		private void btn90_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 18)
				StartGraph(9,0);
			else
				RStartGraph(9,0,EntityTypes.Count);
		}

		/// <summary>
		/// This is the last palette slot, index 19, so the palette holds at most twenty entity and
		/// relationship types combined.
		/// </summary>
		private void btn91_Click(object sender, System.EventArgs e)
		{
			if (EntityTypes.Count > 19)
				StartGraph(9,1);
			else
				RStartGraph(9,1,EntityTypes.Count);
		}

		private void btnCut_Click(object sender, System.EventArgs e)
		{
			canvas1.CutItems();
		}

		/// <summary>
		/// Edits the item under the last pointer position reported by `canvas1_CoordChangeEvent`.
		/// The dialog shows the item's name, description and up to ten properties, and any changes
		/// are written back only if the dialog returns OK.
		/// </summary>
		private void mnuItemProperty_Click(object sender, System.EventArgs e)
		{
			int selIndx = canvas1.GetClickedItemIndex(CanvasX, CanvasY);

			if (selIndx >= 0)
			{
				CanvasItem cp = canvas1.GetItem(selIndx);
				
				frmSpec fSpec = new frmSpec();
				fSpec.txtName.Text = cp.Name;
				fSpec.txtDesc.Text = cp.Description;
				// Every property control is hidden first. The loop below then shows only the label
				// and the editor that match each property's type.
				foreach (System.Windows.Forms.Control ctrl in fSpec.Controls)
				{
					if (ctrl.Name.Contains("Property") == true)
						ctrl.Visible = false;
				}
				ArrayList arlPropertyList = new ArrayList();
				arlPropertyList = cp.GetProperties();
				// The separator line is shown only when the item has at least one property.
				if (arlPropertyList.Count > 0)
					fSpec.hLineNonFixed.Visible = true;
				else
					fSpec.hLineNonFixed.Visible = false;
				// Only slots 2, 3, 6, 7, 8 and 9 have query pickers, and each one gets a
				// connection and a pair of views here. The ID of -1 means nothing is selected.
				fSpec.dopProperty2.OLEConnectionString = OleConnectionString;
				fSpec.dopProperty3.OLEConnectionString = OleConnectionString;
				fSpec.dopProperty6.OLEConnectionString = OleConnectionString;
				fSpec.dopProperty7.OLEConnectionString = OleConnectionString;
				fSpec.dopProperty8.OLEConnectionString = OleConnectionString;
				fSpec.dopProperty9.OLEConnectionString = OleConnectionString;

				fSpec.dopProperty2.ViewMajor = "vwBelrovioFormTypeMajor";
				fSpec.dopProperty2.ViewMinor = "vwBelrovioFormTypeMinor";
				fSpec.dopProperty3.ViewMajor = "vwBelrovioWorkActionTypeMajor";
				fSpec.dopProperty3.ViewMinor = "vwBelrovioWorkActionTypeMinor";
				fSpec.dopProperty6.ViewMajor = "vwPositionMajor";
				fSpec.dopProperty6.ViewMinor = "vwPositionMinor";
				fSpec.dopProperty7.ViewMajor = "vwPositionMajor";
				fSpec.dopProperty7.ViewMinor = "vwPositionMinor";
				fSpec.dopProperty8.ViewMajor = "vwBelrovioWorkImplicitRunnerTypeMajor";
				fSpec.dopProperty8.ViewMinor = "vwBelrovioWorkImplicitRunnerTypeMinor";
				fSpec.dopProperty9.ViewMajor = "vwBelrovioWorkImplicitRunnerTypeMajor";
				fSpec.dopProperty9.ViewMinor = "vwBelrovioWorkImplicitRunnerTypeMinor";

				fSpec.dopProperty2.ID=-1;
				fSpec.dopProperty3.ID=-1;
				fSpec.dopProperty6.ID=-1;
				fSpec.dopProperty7.ID=-1;
				fSpec.dopProperty8.ID=-1;
				fSpec.dopProperty9.ID=-1;
				// Slot numbers in control names start at 1, so property `i` uses controls named
				// with `i+1`. For example, `i = 0` uses `lblProperty1` and `txtProperty1`.
				for(int i=0; i < arlPropertyList.Count && i < 10; i++)
				{
					foreach (System.Windows.Forms.Control ctrl in fSpec.Controls)
					{
						if (ctrl.Name == "lblProperty"+(i+1))
						{
							ctrl.Visible = true;
							ctrl.Text = ((EntityProperty)arlPropertyList[i]).Caption;
						}
						else if (ctrl.Name == "txtProperty"+(i+1) && (((EntityProperty)arlPropertyList[i]).TypeID == (int)Enumerations.PropertyType.String))
						{
							ctrl.Visible = true;
							ctrl.Text = ((EntityProperty)arlPropertyList[i]).PropertyValue;
						}
						else if (ctrl.Name == "ddpProperty"+(i+1) && (((EntityProperty)arlPropertyList[i]).TypeID == (int)Enumerations.PropertyType.Date))
						{
							ctrl.Visible = true;
							string strPopSelDate=((EntityProperty)arlPropertyList[i]).PropertyValue;
							// A stored date is split on '/' into three numbers and passed in that
							// order to the picker, while an empty value clears the picker.
							// `Convert.ToInt16` throws if any part is not numeric.
							if (strPopSelDate.Trim() != "")
							{
								string[] arrcDate = strPopSelDate.Split('/');
								((Jalsario.Controls.DUCDatePicker)((Jalsario.Controls.DUCDatePicker)ctrl)).RdDate.SetParsDate(
									Convert.ToInt16(arrcDate[0]),
									Convert.ToInt16(arrcDate[1]),
									Convert.ToInt16(arrcDate[2]));
							}
							else
								((Jalsario.Controls.DUCDatePicker)ctrl).RdDate.SetEmpty();
						}
						else if (ctrl.Name == "dhpProperty"+(i+1) && (((EntityProperty)arlPropertyList[i]).TypeID == (int)Enumerations.PropertyType.Time))
						{
							ctrl.Visible = true;
							// An empty stored time is shown as "00:00".
							if(((EntityProperty)arlPropertyList[i]).PropertyValue.Trim() == "")
								((Jalsario.Controls.DUCHourPicker)ctrl).ValueString = "00:00";
							else
								((Jalsario.Controls.DUCHourPicker)ctrl).ValueString = ((EntityProperty)arlPropertyList[i]).PropertyValue;
						}
						else if (ctrl.Name == "dtpProperty"+(i+1) && (((EntityProperty)arlPropertyList[i]).TypeID == (int)Enumerations.PropertyType.DateTime))
						{
							ctrl.Visible = true;
							if(((EntityProperty)arlPropertyList[i]).PropertyValue.Trim() != "")
								((Jalsario.Controls.DUCTimePicker)ctrl).Value = 
									Convert.ToInt16(((EntityProperty)arlPropertyList[i]).PropertyValue);
						}
						else if (ctrl.Name == "dopProperty"+(i+1) && (((EntityProperty)arlPropertyList[i]).TypeID == (int)Enumerations.PropertyType.DBQuery))
						{
							ctrl.Visible = true;
							if(((EntityProperty)arlPropertyList[i]).PropertyValue.Trim() != "")
							{
								// The cases use the zero-based index, so case 1 fills
								// `dopProperty2`, which matches the `i+1` naming used for the
								// controls.
								switch (i)
								{
									case 1:
										fSpec.dopProperty2.ID=Convert.ToInt32(((EntityProperty)arlPropertyList[i]).PropertyValue);
										break;
									case 2:
										fSpec.dopProperty3.ID=Convert.ToInt32(((EntityProperty)arlPropertyList[i]).PropertyValue);
										break;
									case 5:
										fSpec.dopProperty6.ID=Convert.ToInt32(((EntityProperty)arlPropertyList[i]).PropertyValue);
										break;
									case 6:
										fSpec.dopProperty7.ID=Convert.ToInt32(((EntityProperty)arlPropertyList[i]).PropertyValue);
										break;
									case 7:
										fSpec.dopProperty8.ID=Convert.ToInt32(((EntityProperty)arlPropertyList[i]).PropertyValue);
										break;
									case 8:
										fSpec.dopProperty9.ID=Convert.ToInt32(((EntityProperty)arlPropertyList[i]).PropertyValue);
										break;
								}
								
							}
						}
					}
				}
				// Name and description are always copied back on OK, and the item is deselected
				// whether or not the dialog was confirmed.
				if (fSpec.ShowDialog() == DialogResult.OK)
				{
					cp.Name = fSpec.txtName.Text;
					cp.Description = fSpec.txtDesc.Text;
					ArrayList arlChanges = new ArrayList();
					// Every property is copied back, including untouched ones. Properties past the
					// tenth have no control, so they are kept as they are.
					for(int i=0; i < arlPropertyList.Count; i++)
					{
						EntityProperty epCurProperty = new EntityProperty();
						epCurProperty = (EntityProperty)arlPropertyList[i];
						foreach (System.Windows.Forms.Control ctrl in fSpec.Controls)
						{
							if (ctrl.Name == "txtProperty"+(i+1) && (((EntityProperty)arlPropertyList[i]).TypeID == (int)Enumerations.PropertyType.String))
								epCurProperty.PropertyValue = ctrl.Text;
							else if (ctrl.Name == "ddpProperty"+(i+1) && (((EntityProperty)arlPropertyList[i]).TypeID == (int)Enumerations.PropertyType.Date))
							{
								// An empty date picker is stored as an empty string rather than as
								// a date.
								if (((Jalsario.Controls.DUCDatePicker)ctrl).RdDate.IsEmpty==true)
									epCurProperty.PropertyValue = "";
								else
									epCurProperty.PropertyValue = ((Jalsario.Controls.DUCDatePicker)ctrl).RdDate.ParsDate;
							}
							else if (ctrl.Name == "dhpProperty"+(i+1) && (((EntityProperty)arlPropertyList[i]).TypeID == (int)Enumerations.PropertyType.Time))
							{
								// As when loading, a blank time is normalised to "00:00", so a
								// time property never comes back blank.
								if(((Jalsario.Controls.DUCHourPicker)ctrl).ValueString.Trim() == "")
									epCurProperty.PropertyValue = "00:00";
								else
									epCurProperty.PropertyValue = ((Jalsario.Controls.DUCHourPicker)ctrl).ValueString;
							}
							else if (ctrl.Name == "dtpProperty"+(i+1) && (((EntityProperty)arlPropertyList[i]).TypeID == (int)Enumerations.PropertyType.DateTime))
							{
								epCurProperty.PropertyValue = ((Jalsario.Controls.DUCTimePicker)ctrl).Value.ToString();
							}
							else if (ctrl.Name == "dopProperty"+(i+1) && (((EntityProperty)arlPropertyList[i]).TypeID == (int)Enumerations.PropertyType.DBQuery))
							{
								// The value is cleared first, so a picker still at -1 stores an
								// empty string instead of "-1".
								epCurProperty.PropertyValue ="";
								switch (i)
								{
									case 1:
										if(fSpec.dopProperty2.ID!=-1)
											epCurProperty.PropertyValue = fSpec.dopProperty2.ID.ToString();
										break;
									case 2:
										if(fSpec.dopProperty3.ID!=-1)
											epCurProperty.PropertyValue = fSpec.dopProperty3.ID.ToString();
										break;
									case 5:
										if(fSpec.dopProperty6.ID!=-1)
											epCurProperty.PropertyValue = fSpec.dopProperty6.ID.ToString();
										break;
									case 6:
										if(fSpec.dopProperty7.ID!=-1)
											epCurProperty.PropertyValue = fSpec.dopProperty7.ID.ToString();
										break;
									case 7:
										if(fSpec.dopProperty8.ID!=-1)
											epCurProperty.PropertyValue = fSpec.dopProperty8.ID.ToString();
										break;
									case 8:
										if(fSpec.dopProperty9.ID!=-1)
											epCurProperty.PropertyValue = fSpec.dopProperty9.ID.ToString();
										break;
								}
							}
						}
						arlChanges.Add(epCurProperty);
					}
					// The rebuilt list replaces the item's properties in the same order, so the
					// index of each property is kept.
					cp.SetProperties(arlChanges);
				}
				cp.select(false);
			}
			// Both refreshes run even when no item was hit, so the list and the drawing stay in
			// step with the canvas.
			RefreshItemsList();
			canvas1.RefreshGraph();
		}

		/// <summary>
		/// Stores the last pointer position, which both context-menu handlers use to find the item
		/// that was clicked.
		/// </summary>
		private void canvas1_CoordChangeEvent(object sender, CanvasControl.CoordEventArgs e)
		{
			CanvasX = e.X;
			CanvasY = e.Y;
		}

		private void mnuItemSelect_Click(object sender, System.EventArgs e)
		{
			int selIndx = canvas1.GetClickedItemIndex(CanvasX, CanvasY);

			if (selIndx >= 0)
			{
				canvas1.SelectItem(selIndx);
				// `Invalidate` followed by `Update` repaints the selection right away instead of
				// waiting for the next paint message.
				canvas1.Invalidate();
				canvas1.Update();
			}

		}
	}
}
