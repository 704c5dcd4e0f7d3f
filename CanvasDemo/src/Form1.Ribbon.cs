/*
 * Handles the ribbon and toolbar commands of the model editor form: opening, saving, deleting and
 * reloading models stored in SQL Server, plus drawing, selection, color and resize commands on
 * canvas1. Open, save and delete run a series of short commands on one connection, opening and
 * closing it around every statement. Save rewrites a model in full. It deletes every entity,
 * property, point and relationship row of the model, then reinserts them from the canvas items,
 * entities first so that relationships can find their endpoints by Sequence. The shared form state
 * (formmode, CurModelID, CurModelTypeID, IsChanged and IsSaved) decides whether a save inserts or
 * updates, and it is reset after each successful save or delete.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;

using CanvasControl;

#endregion

namespace CanvasDemo {
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : DevComponents.DotNetBar.Office2007Form {

		#region Menu Events
		
		/// <summary>
		/// Unsaved work in Add or Edit mode first gets a Yes/No/Cancel prompt. Cancel stops here.
		/// Yes saves through mnuSave_Click and stops if IsSaved stays false. No goes on and drops
		/// the changes.
		/// </summary>
		private void btnOpen_Click(object sender, System.EventArgs e) {
			if ((formmode == FormMode.Add || formmode == FormMode.Edit) && IsChanged) {
				System.Windows.Forms.DialogResult res;
				res=com.Utility.Routines.ShowMessageBoxFa("آیا تغییرات را ذخیره می کنید؟","باز کردن",System.Windows.Forms.MessageBoxButtons.YesNoCancel,System.Windows.Forms.MessageBoxIcon.Question);
				if (res == System.Windows.Forms.DialogResult.Cancel) return;
				if (res == System.Windows.Forms.DialogResult.Yes)
				{
					mnuSave_Click(sender,e);
					if (IsSaved == false)
						return;
				}
			}
			// The list dialog's checkbox and show button are hidden, and its four lists are
			// emptied so they hold only what this method fills in.
			frmModelsList f=new frmModelsList();
			f.Text="باز كردن";
			f.chkNonSubModel.Visible=false;
			f.btnShow.Visible=false;
			f.strAccessConn=strAccessConn;
			f.lstModelTypes.Items.Clear();
			f.lstModelTypesTemp.Items.Clear();
			f.lstModels.Items.Clear();
			f.lstModelsTemp.Items.Clear();
			SqlConnection myConnection;
			SqlCommand myCommand;
			myConnection=null;
			myConnection = new SqlConnection(strAccessConn);
			myCommand = new SqlCommand();
			myCommand.Connection = myConnection;
			DataSet mds;
			mds= new DataSet();
			// A FixedModelTypeID of 1 picks one label text; any other value picks the other.
			if (FixedModelTypeID==1)
				f.lblExistsModels.Text="فرآیندهای موجود";
			else
				f.lblExistsModels.Text="نمودارهای موجود";
			string myqry;
			// Only rows whose ID equals FixedModelTypeID are listed, so the type list is
			// restricted to that one type.
			myqry="Select ID,Name from tblAtashModelType Where ID = " + FixedModelTypeID.ToString() + " Order By Name";
			myCommand.CommandText = myqry;
			SqlDataAdapter myadapter=new SqlDataAdapter(myCommand);
			myConnection.Open();
			myadapter.Fill(mds,"ModelTypes");
			myConnection.Close();
			DataRowCollection drc=mds.Tables["ModelTypes"].Rows; 
			foreach(DataRow dr in drc)
			{
				// lstModelTypes and lstModelTypesTemp are filled in step, so the same index gives
				// a type's name in one and its ID in the other. The row matching CurModelTypeID
				// becomes the selected one.
				f.lstModelTypes.Items.Add(dr[1]);
				f.lstModelTypesTemp.Items.Add((int)dr[0]);
				if ((int)dr[0]==CurModelTypeID)
					f.lstModelTypes.SelectedIndex=f.lstModelTypes.Items.Count-1;

			}
			// If no row matched CurModelTypeID, the first type is selected, so a non-empty list
			// always starts with a selection.
			if (f.lstModelTypes.Items.Count>0 && f.lstModelTypes.SelectedIndex<0)
				f.lstModelTypes.SelectedIndex=0;
			if (f.ShowDialog()==System.Windows.Forms.DialogResult.OK)
			{
				// The model ID is read from lstModelsTemp at the index selected in lstModels, so
				// the dialog must keep those two lists aligned. Pressing OK with no selection
				// loads nothing.
				if (f.lstModels.SelectedIndex >=0) {
					FillData((int)f.lstModelsTemp.Items[f.lstModels.SelectedIndex]);						
				}
			}
		}

		private void btnSave_Click(object sender, System.EventArgs e) {
			// IsSaved starts false and becomes true only at the very end of a full save. This lets
			// callers such as btnOpen_Click tell a refused or failed save from a finished one.
			IsSaved=false;
			string errors=ValidateModel();
			// A non-blank validation report blocks the save and is shown in the error dialog;
			// nothing is written to the database.
			if (errors.Trim()!="") {
				System.Windows.Forms.DialogResult ResolveErrorsResult;
				frmErrorReport er=new frmErrorReport();
				er.lblHint.Text="پس از اعتبارسنجی خطاهای زیر مشاهده شدند. بنابراین امکان ثبت وجود ندارد.";
				er.txtErrorList.Text=errors.Trim();
				ResolveErrorsResult=er.ShowDialog();
			}
			else {
				SqlConnection myConnection;
				SqlCommand myCommand;
				myConnection=null;
				myConnection = new SqlConnection(strAccessConn);
				myCommand = new SqlCommand();
				myCommand.Connection = myConnection;
				DataSet mds;
				mds= new DataSet();
				string myqry;
				// The current model is excluded so it can keep its own name. When CurModelID is
				// -1, or in Add mode (a new row is inserted), no row is excluded and any model
				// with the same name blocks the save.
				myqry="Select Name as Name from tblAtashModel Where Name = @Name and ID <> " + (formmode == FormMode.Add ? -1 : CurModelID);
				myCommand.CommandText = myqry;
				// @Name stays on the command after this check and is reused by the insert or
				// update below, so the parameter list must not be cleared before those statements
				// run.
				myCommand.Parameters.AddWithValue("@Name", txtName.Text);
				SqlDataAdapter myadapter=new SqlDataAdapter(myCommand);
				myConnection.Open();
				myadapter.Fill(mds,"ModelName");
				myConnection.Close();
				bool IsValid=true;
				DataRowCollection drc=mds.Tables["ModelName"].Rows; 
				// Any returned row means the name is taken. The message appears once per matching
				// row, and the save stops.
				foreach(DataRow dr in drc)
				{
					com.Utility.Routines.ShowMessageBoxFa("نام تکراری است. آن را تغییر دهید.","نام تکراری",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
					IsValid=false;
				}
				if (IsValid) {
					// In Add mode a new model row is inserted. Otherwise the row with ID
					// CurModelID is updated with the name and CurModelTypeID.
					if (formmode == FormMode.Add) {
						// The new model's ID is read back in the same batch as the insert.
						myqry="Insert Into tblAtashModel (Name,ModelTypeID) Values(@Name," + CurModelTypeID + "); Select Cast(@@IDENTITY as int) as MaxID";
						myCommand.CommandText = myqry;
						myadapter=new SqlDataAdapter(myCommand);
						myConnection.Open();
						myadapter.Fill(mds,"MaxModelID");
						myConnection.Close();
						drc=mds.Tables["MaxModelID"].Rows; 
						// The first row of the batch result becomes CurModelID, so every later
						// statement in this save targets the new model.
						foreach(DataRow dr in drc)
						{
							CurModelID=(int)dr[0];
							break;
						}
						// Deleting before inserting leaves exactly one recent-list row for this
						// ID.
						myqry="Delete tblAtashModelRecentModels Where ModelID = " + CurModelID;
						myCommand.CommandText = myqry;
						myConnection.Open();
						myCommand.ExecuteNonQuery();
						myConnection.Close();
						myqry="Insert Into tblAtashModelRecentModels (ModelID) Values(" + CurModelID + ")";
						myCommand.CommandText = myqry;
						myConnection.Open();
						myCommand.ExecuteNonQuery();
						myConnection.Close();
					}
					else {
						myqry="Update tblAtashModel set Name = @Name,ModelTypeID=" + CurModelTypeID + " Where ID = " + CurModelID;
						myCommand.CommandText = myqry;
						myConnection.Open();
						myCommand.ExecuteNonQuery();
						myConnection.Close();
					}
					
					// Child rows are deleted in this order because points and properties are
					// matched through the model's entity rows, which must still exist when these
					// deletes run. Entities go last. Afterwards the model has no child rows, and
					// the canvas is written back in full.
					myqry="Delete tblAtashModelEntityGeoSpecs Where EntityID in (Select ID from tblAtashModelEntities Where ModelID = " + CurModelID + ")";
					myCommand.CommandText = myqry;
					myConnection.Open();
					myCommand.ExecuteNonQuery();
					myConnection.Close();

					myqry="Delete tblAtashModelEntityProperties Where EntityID in (Select ID from tblAtashModelEntities Where ModelID = " + CurModelID + ")";
					myCommand.CommandText = myqry;
					myConnection.Open();
					myCommand.ExecuteNonQuery();
					myConnection.Close();
					
					myqry="Delete tblAtashModelRelationships Where ModelID = " + CurModelID;
					myCommand.CommandText = myqry;
					myConnection.Open();
					myCommand.ExecuteNonQuery();
					myConnection.Close();

					myqry="Delete tblAtashModelEntities Where ModelID = " + CurModelID;
					myCommand.CommandText = myqry;
					myConnection.Open();
					myCommand.ExecuteNonQuery();
					myConnection.Close();

					int NewEntityID=0;
					// Only canvas items with EntityTypeID above zero become entity rows. Sequence
					// stores the item's canvas index, not a running count, so gaps can occur. For
					// example, entities at indexes 0 and 3 with a relationship at index 1 are
					// stored with Sequence 0 and 3.
					for (int i=0;i<canvas1.getGoeItemsCount();i++) {
						if (canvas1.GetItem(i).EntityTypeID>0) {
							// OnDCChildID is written as SQL Null unless it is positive.
							string OnDCChildID="Null";
							if (canvas1.GetItem(i).OnDCChildID>0)
								OnDCChildID=canvas1.GetItem(i).OnDCChildID.ToString();

							myqry="Insert Into tblAtashModelEntities (ModelID,Sequence,Name,Description,EntityTypeID,GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4,FillColor,BorderColor,OnDCChildID) Values (" + 
								CurModelID + "," +
								i + ",@Name,@Description," +
								canvas1.GetItem(i).EntityTypeID + "," +
								canvas1.GetItem(i).getGeoSpec(1) + "," +
								canvas1.GetItem(i).getGeoSpec(2) + "," +
								canvas1.GetItem(i).getGeoSpec(3) + "," +
								canvas1.GetItem(i).getGeoSpec(4) + "," +
								canvas1.GetItem(i).Fcolor.ToArgb() + "," +
								canvas1.GetItem(i).Icolor.ToArgb() + "," +
								OnDCChildID + ")";
							myCommand.CommandText = myqry;
							myCommand.Parameters.Clear();
							myCommand.Parameters.AddWithValue("@Name", "" + canvas1.GetItem(i).Name);
							myCommand.Parameters.AddWithValue("@Description", "" + canvas1.GetItem(i).Description);
							myConnection.Open();
							myCommand.ExecuteNonQuery();
							myConnection.Close();

							/*Make MaxEntityID*/
							myConnection=null;
							myConnection = new SqlConnection(strAccessConn);
							myCommand = new SqlCommand();
							myCommand.Connection = myConnection;
							mds= new DataSet();
							string IDGenerator;
							// Sequence is the canvas index and all of the model's entities were
							// deleted above, so model plus Sequence selects the row just inserted.
							// If nothing matches, NewEntityID keeps its previous value.
							IDGenerator = "SELECT ID as MAXID from tblAtashModelEntities Where ModelID = " + CurModelID + " and Sequence = " + i;
							myCommand.CommandText = IDGenerator;
							myadapter=new SqlDataAdapter(myCommand);
							myConnection.Open();
							myadapter.Fill(mds,"MaxEntityID");
							myConnection.Close();
							drc=mds.Tables["MaxEntityID"].Rows; 
							foreach(DataRow dr in drc)
							{
								// The entity just inserted is found by its model and Sequence. Its
								// properties and points attach to that ID.
								NewEntityID=(int)dr[0];
								break;
							}						
							System.Collections.ArrayList o;
							o=new System.Collections.ArrayList();

							o=canvas1.GetItem(i).GetProperties();

							// Each property becomes one row keyed by the new entity ID and the
							// property's own Sequence. Prefixing the value with an empty string
							// stores a null value as empty text.
							for (int p=0;p<o.Count;p++) {
								myqry="Insert Into tblAtashModelEntityProperties (EntityID,PropertySequence,PropertyValue) Values (" + 
									NewEntityID + "," +
									((CanvasControl.EntityProperty)o[p]).Sequence + ",@PropertyValue)";
								myCommand.CommandText = myqry;
								myCommand.Parameters.Clear();
								myCommand.Parameters.AddWithValue("@PropertyValue", "" + ((CanvasControl.EntityProperty)o[p]).PropertyValue);
								myConnection.Open();
								myCommand.ExecuteNonQuery();
								myConnection.Close();
							}
														
							// Items with ItemTypeID 4 or 6 also store their point list: one row
							// per point, with a 1-based Sequence, X in x1 and Y in x2.
							if (canvas1.GetItem(i).ItemTypeID==4 || canvas1.GetItem(i).ItemTypeID==6) {
								for(int j=0;j<canvas1.GetItem(i).getPoints().Count;j++) {
									myqry="Insert Into tblAtashModelEntityGeoSpecs (EntityID,Sequence,x1,x2) Values (" +
										NewEntityID + "," + (j+1) + "," +
										((System.Drawing.PointF)canvas1.GetItem(i).getPoints()[j]).X + "," +
										((System.Drawing.PointF)canvas1.GetItem(i).getPoints()[j]).Y + ")";
									myCommand.CommandText = myqry;
									myConnection.Open();
									myCommand.ExecuteNonQuery();
									myConnection.Close();
								}
							}
						}
					}
					// Relationships are written in a second pass, so every entity row of the model
					// already exists when the relationship's endpoint IDs are looked up.
					for (int i=0;i<canvas1.getGoeItemsCount();i++) {
						if (canvas1.GetItem(i).RelationshipTypeID>0) {
							int i1=-1;
							int i2=-1;
							// Both endpoints are found by comparing each item's key with
							// BaseEntityKey and RelatedEntityKey. If several items match, the last
							// index wins; if none matches, the index stays -1.
							for(int j=0;j<canvas1.getGoeItemsCount();j++) {
								if (canvas1.getGeoKey(j)==canvas1.GetItem(i).BaseEntityKey) {
									i1=j;
								}
								if (canvas1.getGeoKey(j)==canvas1.GetItem(i).RelatedEntityKey) {
									i2=j;
								}
							}

							// A relationship with a missing endpoint is skipped without any
							// message.
							if (i2>=0 && i1>=0) {
								string mConditionID;
								// ConditionID and AlternativeSequence are written as SQL Null
								// unless they are positive.
								if (canvas1.GetItem(i).ConditionID>0)
									mConditionID=canvas1.GetItem(i).ConditionID.ToString();
								else
									mConditionID="Null";
								string AlternativeSequence;
								if (canvas1.GetItem(i).AlternativeSequence>0)
									AlternativeSequence=canvas1.GetItem(i).AlternativeSequence.ToString();
								else
									AlternativeSequence="Null";
								
								// Endpoint IDs come from cross joining the model's entities,
								// filtered to Sequence i1 and i2. If either endpoint item was not
								// saved as an entity, the select returns no row and nothing is
								// inserted. For example, a relationship at index 1 linking items 0
								// and 3 gets Sequence 1, BaseEntityID from Sequence 0 and
								// RelatedEntityID from Sequence 3.
								myqry="Insert Into tblAtashModelRelationships (ModelID,Sequence,Name,Description,RelationshipTypeID,GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4,BorderColor,ConditionID,AlternativeSequence,BaseEntityID,RelatedEntityID) (Select " + 
									CurModelID + "," +
									i + ",@Name,@Description," +
									canvas1.GetItem(i).RelationshipTypeID + "," +
									canvas1.GetItem(i).getGeoSpec(1) + "," +
									canvas1.GetItem(i).getGeoSpec(2) + "," +
									canvas1.GetItem(i).getGeoSpec(3) + "," +
									canvas1.GetItem(i).getGeoSpec(4) + "," +
									canvas1.GetItem(i).Icolor.ToArgb() + "," +
									mConditionID + "," +
									AlternativeSequence + 
									", BaseEntity.ID, RelatedEntity.ID From tblAtashModelEntities as BaseEntity Cross Join tblAtashModelEntities as RelatedEntity " +
									"Where BaseEntity.ModelID = " + CurModelID + " and RelatedEntity.ModelID = " + CurModelID + " and BaseEntity.Sequence = " + i1 + " and RelatedEntity.Sequence = " + i2 + ")";

								myCommand.CommandText = myqry;
								myCommand.Parameters.Clear();
								myCommand.Parameters.AddWithValue("@Name", "" + canvas1.GetItem(i).Name);
								myCommand.Parameters.AddWithValue("@Description", "" + canvas1.GetItem(i).Description);
								myConnection.Open();
								myCommand.ExecuteNonQuery();
								myConnection.Close();
							}

						}
					}
				// After a save the form is in Edit mode on CurModelID, so the next save updates
				// this row instead of inserting a new one.
				formmode=FormMode.Edit;
				EnDisControls();
				IsSaved=true;
				IsChanged=false;
				MakeRecentModelsMenu();
				}
			}
		}
		
		/// <summary>
		/// A CurModelID of -1 means no stored model is open, so there is nothing to delete.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e) {
			if (CurModelID == -1)
				return;
			System.Windows.Forms.DialogResult Result;
			Result=com.Utility.Routines.ShowMessageBoxFa("آیا از حذف اطمینان دارید؟","حذف",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Warning);
			if (Result==System.Windows.Forms.DialogResult.No)
				return;
			SqlConnection myConnection;
			SqlCommand myCommand;
			myConnection=null;
			myConnection = new SqlConnection(strAccessConn);
			myCommand = new SqlCommand();
			myCommand.Connection = myConnection;
			DataSet mds;
			mds= new DataSet();
			string myqry;
			// Deletion is refused while any entity, in any model, has OnDCChildID equal to this
			// model. The first such row shows the message and returns before anything is deleted.
			myqry="Select ID From tblAtashModelEntities Where OnDCChildID = " + CurModelID;
			myCommand.CommandText = myqry;
			SqlDataAdapter myadapter=new SqlDataAdapter(myCommand);
			myConnection.Open();
			myadapter.Fill(mds,"ParentEntities");
			myConnection.Close();
			DataRowCollection drc=mds.Tables["ParentEntities"].Rows; 
			foreach(DataRow dr in drc) {
				Result=com.Utility.Routines.ShowMessageBoxFa("فرآیند کنونی زير فرآیند يك فعاليت است. بنابراین امکان حذف آن وجود ندارد.","حذف",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}

			// The order matches btnSave_Click: points and properties are found through the entity
			// rows, so the entities and then the model row are deleted last.
			myqry="Delete tblAtashModelEntityGeoSpecs Where EntityID in (Select ID from tblAtashModelEntities Where ModelID = " + CurModelID + ")";
			myCommand.CommandText = myqry;
			myConnection.Open();
			myCommand.ExecuteNonQuery();
			myConnection.Close();

			myqry="Delete tblAtashModelEntityProperties Where EntityID in (Select ID from tblAtashModelEntities Where ModelID = " + CurModelID + ")";
			myCommand.CommandText = myqry;
			myConnection.Open();
			myCommand.ExecuteNonQuery();
			myConnection.Close();
					
			myqry="Delete tblAtashModelRelationships Where ModelID = " + CurModelID;
			myCommand.CommandText = myqry;
			myConnection.Open();
			myCommand.ExecuteNonQuery();
			myConnection.Close();

			myqry="Delete tblAtashModelEntities Where ModelID = " + CurModelID;
			myCommand.CommandText = myqry;
			myConnection.Open();
			myCommand.ExecuteNonQuery();
			myConnection.Close();

			myqry="Delete tblAtashModel Where ID = " + CurModelID;
			myCommand.CommandText = myqry;
			myConnection.Open();
			myCommand.ExecuteNonQuery();
			myConnection.Close();

			// The form is cleared and returned to Add mode, and the recent models menu is rebuilt
			// without this model.
			Clear();
			formmode=FormMode.Add;
			EnDisControls();
			MakeRecentModelsMenu();
		}		
		
		private void btnRecentModel1_Click(object sender, System.EventArgs e) {
			// Tag must hold a boxed int. A null or non-int Tag makes this unboxing cast throw
			// before FillData runs; the other four recent-model buttons work the same way.
			int ModelID=(int)btnRecentModel1.Tag;
			FillData(ModelID);
		}

		private void btnRecentModel2_Click(object sender, System.EventArgs e) {
			int ModelID=(int)btnRecentModel2.Tag;
			FillData(ModelID);
		}

		private void btnRecentModel3_Click(object sender, System.EventArgs e) {
			int ModelID=(int)btnRecentModel3.Tag;
			FillData(ModelID);
		}

		private void btnRecentModel4_Click(object sender, System.EventArgs e) {
			int ModelID=(int)btnRecentModel4.Tag;
			FillData(ModelID);
		}

		private void btnRecentModel5_Click(object sender, System.EventArgs e) {
			int ModelID=(int)btnRecentModel5.Tag;
			FillData(ModelID);
		}
		
		#endregion

		#region Toolbar Events
		
		private void btnConditionDef_Click(object sender, System.EventArgs e) {
			frmConditionDef f=new frmConditionDef();
			f.dopName.OLEConnectionString=OleConnectionString;
			f.strAccessConn=strAccessConn;
			f.Clear();
			f.Show();
		}
		
		private void buttonItem1_Click(object sender, System.EventArgs e) {
			canvas1.UndoModel();
		}

		private void btnSelect_Click_1(object sender, System.EventArgs e) {
			canvas1.StartSelection();
		}

		private void btnSelectAll_Click(object sender, System.EventArgs e) {
			mnuSelectAll_Click(sender,e);
		}

		private void btnZoomIn_Click_1(object sender, System.EventArgs e) {
			canvas1.ZoomIn(2);
		}

		private void btnZoomOut_Click_1(object sender, System.EventArgs e) {
			canvas1.ZoomOut(2);
		}

		private void buttonItem1_Click_1(object sender, System.EventArgs e) {
			int NewChangesValue=0;
			if (canvas1.GetSelectedItemsCont()>0)
			{
				System.Windows.Forms.ColorDialog f=new System.Windows.Forms.ColorDialog();				
				if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
				  return;
				}
				System.Drawing.Color mycolor;
				mycolor=f.Color;
				int[] selecteditems=canvas1.GetSelected();
				foreach (int i in selecteditems) {
					CanvasItem o=canvas1.GetItem(i);
					// Items with HasFixedBorderColor keep their color. canvas1.AddModel is called
					// at most once, just before the first item changes, and not at all if every
					// selected item is skipped.
					if (!(o.HasFixedBorderColor)) {
						if (NewChangesValue==0)
							canvas1.AddModel();
						NewChangesValue++;
						o.Icolor=mycolor;
					}
				
				}
				// The selection is cleared and the items list and canvas are refreshed, even when
				// no item changed.
				canvas1.DeselectAll();
				RefreshItemsList();
				canvas1.Invalidate();
				canvas1.Update();
			}
		}
		
		private void buttonItem2_Click(object sender, System.EventArgs e) {
			int NewChangesValue=0;
			if (canvas1.GetSelectedItemsCont()>0)
			{
				System.Windows.Forms.ColorDialog f=new System.Windows.Forms.ColorDialog();				
				if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
				  return;
				}
				System.Drawing.Color mycolor;
				mycolor=f.Color;
				int[] selecteditems=canvas1.GetSelected();
				foreach (int i in selecteditems) {
					CanvasItem o=canvas1.GetItem(i);
					// Only items that have a fill color and whose fill isn't fixed get the new
					// color. AddModel is called the same way as for the border color.
					if (!(o.HasFixedFillColor)&& o.HasFillColor) {
						if (NewChangesValue==0)
							canvas1.AddModel();
						NewChangesValue++;
						o.Fcolor=mycolor;
					}
				
				}
				canvas1.DeselectAll();
				RefreshItemsList();
				canvas1.Invalidate();
				canvas1.Update();
			}
		}

		private void buttonItem3_Click(object sender, System.EventArgs e) {
			frmResize f=new frmResize();
			if (f.ShowDialog()==System.Windows.Forms.DialogResult.OK) {
				// 0 and 1 are rejected: 1 gives a factor of 1, and 0 would make the shrink factor
				// 1/0 infinite. The sign is dropped, so 2 or -2 scales by 2 when increasing and by
				// 0.5 when decreasing.
				if (f.nudResize.Value==0 || f.nudResize.Value==1) return;
				if (f.optIncrease.Checked)
					canvas1.GeoResizeSelected((float)System.Math.Abs(f.nudResize.Value));
				else
					canvas1.GeoResizeSelected((float)System.Math.Abs(1/(float)f.nudResize.Value));

				canvas1.RefreshGraph();
			}
		}

		private void buttonItem4_Click(object sender, System.EventArgs e) {
			canvas1.StartMoving();
		}

		private void btnCopy_Click_1(object sender, System.EventArgs e) {
			canvas1.CopyItems();
		}

		private void btnPaste_Click_1(object sender, System.EventArgs e) {
			canvas1.PasteItems();
			canvas1.RefreshGraph();
			RefreshItemsList();
		}

		private void btnCut_Click_1(object sender, System.EventArgs e) {
			canvas1.CutItems();
		}

		private void btnDeleteSelection_Click(object sender, System.EventArgs e) {
			canvas1.DeleteSelected();
			RefreshItemsList();
		}

		private void buttonItem1_Click_2(object sender, System.EventArgs e) {
			// Runs the same validation as btnSave_Click without saving. The report dialog gets no
			// hint text here, and an empty report shows an information message instead.
			string errors=ValidateModel();
			if (errors.Trim()!="") {
				System.Windows.Forms.DialogResult ResolveErrorsResult;
				frmErrorReport er=new frmErrorReport();
				er.txtErrorList.Text=errors.Trim();
				ResolveErrorsResult=er.ShowDialog();
			}
			else
				com.Utility.Routines.ShowMessageBoxFa("در طی اعتبارسنجی خطایی یافت نشد.","عدم وجود خطا",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
		}

		private void btnSaveAs_Click(object sender, System.EventArgs e) {
			frmModelName f=new frmModelName();
			// The name dialog opens with default text, and only OK continues.
			f.txtName.Text="بدون نام";
			if (f.ShowDialog()==System.Windows.Forms.DialogResult.OK) {
				txtName.Text=f.txtName.Text.Trim();
				// Add mode is set before mnuSave_Click runs. In btnSave_Click, that mode inserts a
				// new model row, and its name check excludes no stored model, so the new name must
				// differ from the model open now.
				formmode=FormMode.Add;
				mnuSave_Click(sender,e);
			}
		}

		/// <summary>
		/// StartGraph and RStartGraph get fixed argument codes, and several buttons share them. For
		/// example, btnActivity and btnEntity both pass 0,0, and btnInitProcess and btnPartialMany
		/// both pass 0,1,0.
		/// </summary>
		private void btnActivity_Click(object sender, System.EventArgs e) {
			StartGraph(0,0);
		}
		
		private void btnInitialState_Click(object sender, System.EventArgs e) {
			StartGraph(0,1);
		}

		private void btnFinalState_Click(object sender, System.EventArgs e) {
			StartGraph(1,0);
		}

		private void btnInitProcess_Click(object sender, System.EventArgs e) {
			RStartGraph(0,1,0);
		}

		private void btnDoActivity_Click(object sender, System.EventArgs e) {
			RStartGraph(0,0,0);
		}

		private void btnFinishProcess_Click(object sender, System.EventArgs e) {
			RStartGraph(1,0,0);
		}

		private void ribbonBar7_Click(object sender, System.EventArgs e) {
	
		}

		private void btnEntity_Click(object sender, System.EventArgs e) {
			StartGraph(0,0);
		}
		
		private void btnRelationship_Click(object sender, System.EventArgs e) {
			StartGraph(0,1);
		}

		private void btnSimpleProperty_Click(object sender, System.EventArgs e) {
			StartGraph(1,0);
		}
	
		private void btnMVProperty_Click(object sender, System.EventArgs e) {
			StartGraph(1,1);
		}

		private void btnDerivedProperty_Click(object sender, System.EventArgs e) {
			StartGraph(2,0);
		}

		private void btnPartialOne_Click(object sender, System.EventArgs e) {
			RStartGraph(0,0,0);
		}

		private void btnPartialMany_Click(object sender, System.EventArgs e) {
			RStartGraph(0,1,0);
		}

		private void btnTotalOne_Click(object sender, System.EventArgs e) {
			RStartGraph(1,0,0);
		}

		private void btnTotalMany_Click(object sender, System.EventArgs e) {
			RStartGraph(1,1,0);
		}

		private void btnEProperty_Click(object sender, System.EventArgs e) {
			RStartGraph(2,0,0);
		}

		private void btnRProperty_Click(object sender, System.EventArgs e) {
			RStartGraph(2,1,0);
		}
		#endregion

		/// <summary>
		/// FrameInfo pairs an int and a string, set together by its constructor and left as public
		/// fields.
		/// </summary>
		public class FrameInfo {
			public int chain;
			public string fname;
			public FrameInfo(int ch, string fn) {
				chain = ch;
				fname = fn;
			}
		}
	}
}
