/*
 * Handles the canvas context-menu commands and the model file commands (new, open, save, save as,
 * delete, exit), which store diagram models in SQL Server tables. Item commands find the item
 * under CanvasX/CanvasY with GetClickedItemIndex, act on it, and then repaint. New, Open and Exit
 * share one guard: in Add or Edit mode with IsChanged set, they offer to save, call mnuSave_Click,
 * and stop unless it set IsSaved. Saving deletes all child rows of the model and reinserts
 * entities, their properties and points, and then relationships, using each item's canvas position
 * as its Sequence. Delete removes the same rows plus the model row, but refuses when an entity in
 * the database refers to this model through OnDCChildID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;

//----------------------------------------------
using CanvasControl;
using Jalsario.Library.JalsarioBelrovioControls;
//-----------------------------------------------


namespace CanvasDemo
{
	public partial class Form1 : DevComponents.DotNetBar.Office2007Form
	{
		//--------------------------------------------------------------
		private void mnuItemChangeBorderColor_Click(object sender, System.EventArgs e)
		{
			// CanvasX and CanvasY hold the point where the context menu was opened. A negative
			// index means no item lies there, and the handler then does nothing.
			int ItemIndex = canvas1.GetClickedItemIndex(CanvasX, CanvasY);

			if (ItemIndex >= 0)
			{
				CanvasItem item = this.canvas1.GetItem(ItemIndex);
				// Items with a fixed border colour are left unchanged, and no dialog is shown for
				// them.
				if (!item.HasFixedBorderColor)
				{ 
					ColorDialog colorDialog1 = new ColorDialog();
					// Cancelling the dialog leaves the item untouched and skips the repaint.
					if (colorDialog1.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					Color myDialogColor = colorDialog1.Color;

					item.Icolor = myDialogColor;
					// Invalidate marks the canvas dirty and Update paints it at once, so the new
					// colour is visible before the handler returns.
					canvas1.Invalidate(); 
					canvas1.Update();
				}
			}
		}
		//--------------------------------------------------------------
		private void mnuItemChangeFillColor_Click(object sender, System.EventArgs e)
		{


            int ItemIndex = canvas1.GetClickedItemIndex(CanvasX, CanvasY);

			if (ItemIndex >= 0)
			{
				CanvasItem item = this.canvas1.GetItem(ItemIndex);
				// Both conditions must hold. For example, an item with HasFillColor false is
				// skipped even when HasFixedFillColor is false.
				if (!item.HasFixedFillColor && item.HasFillColor)
				{ 
					ColorDialog colorDialog1 = new ColorDialog();
					if(colorDialog1.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					Color myDialogColor = colorDialog1.Color;

					// Fcolor is what mnuSave_Click writes to FillColor, while Icolor goes to
					// BorderColor.
					item.Fcolor = myDialogColor;
					canvas1.Invalidate(); 
					canvas1.Update();
				}
			}
		}
		//-----------------------------------
		private void mnuItemDeselect_Click(object sender, System.EventArgs e)
		{
			int ItemIndex = canvas1.GetClickedItemIndex(CanvasX, CanvasY);

			if (ItemIndex >= 0)
			{
				this.canvas1.DeselectItem(ItemIndex);
				canvas1.Invalidate(); 
				canvas1.Update();
			}
		}
		//-----------------------------------
		private void mnuItemCopy_Click(object sender, System.EventArgs e)
		{
			int ItemIndex = canvas1.GetClickedItemIndex(CanvasX, CanvasY);

			if (ItemIndex >= 0)
			{
				// Copying changes nothing on the canvas, so unlike Cut and Delete it does not
				// repaint.
				this.canvas1.CopyItem(ItemIndex);
			}
		}
		//-----------------------------------
		private void mnuItemCut_Click(object sender, System.EventArgs e)
		{
			int ItemIndex = canvas1.GetClickedItemIndex(CanvasX, CanvasY);

			if (ItemIndex >= 0)
			{
				this.canvas1.CutItem(ItemIndex);
				canvas1.Invalidate(); 
				canvas1.Update();
			}
		}
		//-----------------------------------
		private void mnuItemDelete_Click(object sender, System.EventArgs e)
		{
			int ItemIndex = canvas1.GetClickedItemIndex(CanvasX, CanvasY);

			if (ItemIndex >= 0)
			{
				this.canvas1.DeleteItem(ItemIndex);
				canvas1.Invalidate(); 
				canvas1.Update();
			}
		}


		//------------------------------------------------------------------
		private void mnuItemPaste_Click(object sender, System.EventArgs e)
		{
			// Routes to the toolbar paste handler so that both entry points paste the same way.
			btnPaste_Click(sender,e);
		}

		
		//-----------------------------------
		private void mnuNew_Click(object sender, System.EventArgs e)
		{
			DialogResult answer;
			
			
			// Only unsaved changes in Add or Edit mode raise the prompt. Cancel aborts, No
			// discards the changes, and Yes saves first.
			if ((formmode == FormMode.Add || formmode == FormMode.Edit) && IsChanged)
			{
				answer = com.Utility.Routines.ShowMessageBoxFa("آیا تغییرات در نمودار کنونی را ذخیره می کنید؟","جدید",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
				if(answer == DialogResult.Cancel)
					return;
				if(answer == DialogResult.Yes)
				{
					mnuSave_Click(sender,e);
					// mnuSave_Click leaves IsSaved false when validation fails or the name is a
					// duplicate, so the current diagram is kept instead of being cleared.
					if (!IsSaved)
						return;
				}
			}

			formmode = FormMode.Add;
			EnDisControls();
			// A FixedModelTypeID of -1 means no type is fixed, so GetModelTypeID supplies one.
			CurModelTypeID = FixedModelTypeID;
			if(CurModelTypeID == -1)
				CurModelTypeID = GetModelTypeID();
			Clear();

			txtName.Text = "بدون نام";
			
			// IsChanged is cleared last, so a fresh diagram with only its default name does not
			// set off the save prompt in New, Open or Exit.
			IsChanged = false;


			SelectEntity(1,1); 
		}
		//-----------------------------------
		private void mnuOpen_Click(object sender, System.EventArgs e)
		{
			DialogResult answer;
			
			if ((formmode == FormMode.Add || formmode == FormMode.Edit) && IsChanged)
			{
                answer = com.Utility.Routines.ShowMessageBoxFa("آیا تغییرات در نمودار کنونی را ذخیره می کنید؟", "باز کردن", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if(answer == DialogResult.Cancel)
					return;
				if(answer == DialogResult.Yes)
				{
					mnuSave_Click(sender,e);
					if (!IsSaved)
						return;
				}
			}

			// The list form is reused for opening, so the controls that only apply to its
			// sub-model use are hidden and every list is emptied before filling.
			frmModelsList frmSubModels = new frmModelsList();
			frmSubModels.Text = "باز كردن";

			frmSubModels.chkNonSubModel.Visible = false;
			frmSubModels.btnShow.Visible = false;
			frmSubModels.strAccessConn = this.strAccessConn;
			frmSubModels.lstModelTypes.Items.Clear();
			frmSubModels.lstModelTypesTemp.Items.Clear();
			frmSubModels.lstModels.Items.Clear();
			frmSubModels.lstModelsTemp.Items.Clear();

			SqlConnection sqlConn = null;
			sqlConn = new SqlConnection(this.strAccessConn);

			SqlCommand cmdSelect = new SqlCommand();
			cmdSelect.Connection = sqlConn;

			DataSet dst = new DataSet();
			
			// Only the model type with ID 1 is listed for choosing.
			string sql = "Select ID,Name from tblBelrovioModelType Where ID=1 Order By Name";
			cmdSelect.CommandText = sql;
			SqlDataAdapter comm = new SqlDataAdapter(cmdSelect);
			sqlConn.Open();
			comm.Fill(dst,"ModelTypes");
			sqlConn.Close();
			
			DataRowCollection rows = dst.Tables["ModelTypes"].Rows;
			foreach (DataRow Xdr in rows)
			{
				frmSubModels.lstModelTypes.Items.Add(Xdr[1]);
				// lstModelTypesTemp runs parallel to lstModelTypes: the same index holds the ID of
				// the displayed name. lstModelsTemp pairs with lstModels in the same way.
				frmSubModels.lstModelTypesTemp.Items.Add((int)Xdr[0]);
				// Preselects the current model type when it appears in the results.
				if ((int)Xdr[0] == CurModelTypeID)
					frmSubModels.lstModelTypes.SelectedIndex = frmSubModels.lstModelTypes.Items.Count - 1;
			}

			// Falls back to the first type when the current one was not found.
			if ((frmSubModels.lstModelTypes.Items.Count >= 1) && (frmSubModels.lstModelTypes.SelectedIndex < 0))
				frmSubModels.lstModelTypes.SelectedIndex = 0;

			if (frmSubModels.ShowDialog() == DialogResult.OK)
			{
				if(frmSubModels.lstModels.SelectedIndex >= 0)
				{
					// The visible list index is mapped through lstModelsTemp to the model ID that
					// FillData loads.
					FillData ((int)frmSubModels.lstModelsTemp.Items[frmSubModels.lstModels.SelectedIndex]);
				}
			}
		}
		//-----------------------------------
		private void mnuSave_Click(object sender, System.EventArgs e)
		{
			// Reset first, so every early exit (validation errors or a duplicate name) leaves
			// IsSaved false for the callers that check it.
			IsSaved = false;

			// ValidateModel returns error text. An empty or whitespace-only result means the model
			// may be saved.
			string message = ValidateModel();
			if (message.Trim() != "")
			{
				// When there are errors, the report is shown modally and nothing is written to the
				// database.
				frmErrorReport f = new frmErrorReport();
				f.lblHint.Text = "پس از اعتبارسنجی خطاهای زیر مشاهده شدند. بنابراین امکان ثبت وجود ندارد.";
				f.txtErrorList.Text = message.Trim();
				DialogResult A = f.ShowDialog(); 
			}
			else
			{
				SqlConnection sqlConn = null;
				sqlConn = new SqlConnection(this.strAccessConn);

				SqlCommand cmdSelect = new SqlCommand();
				cmdSelect.Connection = sqlConn;

				DataSet dst = new DataSet();
				// CurModelID is excluded so that saving an existing model under its own name does
				// not count as a duplicate. A new model still carries the CurModelID it had
				// before, since that is only replaced after the insert, so in Add mode no ID
				// is excluded.
				string sql = "Select Name as Name from tblBelrovioModel Where Name = @Name and ID <> "+ (formmode == FormMode.Add ? -1 : CurModelID);
				cmdSelect.CommandText = sql;
				cmdSelect.Parameters.Clear();
				cmdSelect.Parameters.AddWithValue("@Name", txtName.Text);
				SqlDataAdapter comm = new SqlDataAdapter(cmdSelect);
				sqlConn.Open();
				comm.Fill(dst,"ModelName");
				sqlConn.Close();

				DataRowCollection rows = dst.Tables["ModelName"].Rows;
				bool isNameUnique = true;

				// Any returned row means the name is taken. Each matching row shows the
				// duplicate-name message and clears isNameUnique.
				foreach (DataRow Xdr in rows)
				{
					com.Utility.Routines.ShowMessageBoxFa("نام تکراری است. آن را تغییر دهید.","نام تکراری",MessageBoxButtons.OK,MessageBoxIcon.Error);
					isNameUnique = false;
				}
				if (isNameUnique)
				{
					if(formmode == FormMode.Add)
					{
						// The insert and the identity SELECT run as one batch, so the adapter
						// fills MaxModelID with the new model's ID. The type comes from
						// CurModelTypeID.
						sql = "Insert Into tblBelrovioModel (Name,ModelTypeID) Values(@Name," + CurModelTypeID + "); Select CAST(@@IDENTITY AS int) as MaxID";
						cmdSelect.CommandText = sql;
						cmdSelect.Parameters.Clear();
						cmdSelect.Parameters.AddWithValue("@Name", txtName.Text);
						comm = new SqlDataAdapter(cmdSelect);
						sqlConn.Open();
						comm.Fill(dst,"MaxModelID");
						sqlConn.Close();
					
						// CurModelID is taken from the identity generated by the insert itself. The
						// following deletes and inserts then use that value.
						rows = dst.Tables["MaxModelID"].Rows;
						foreach (DataRow Xdr in rows)
						{
							CurModelID = (int)Xdr[0];
							break;
						}

						// Deleting before inserting keeps one recent-models row per model. This
						// happens only when a new model is created.
						sql = "Delete tblBelrovioModelRecentModels Where ModelID = " + CurModelID;
						cmdSelect.CommandText = sql;
						sqlConn.Open();
						cmdSelect.ExecuteNonQuery();
						sqlConn.Close();

						sql = "Insert Into tblBelrovioModelRecentModels (ModelID) Values(" + CurModelID + ")";
						cmdSelect.CommandText = sql;
						sqlConn.Open();
						cmdSelect.ExecuteNonQuery();
						sqlConn.Close();
					}
					else
					{
						// In Edit mode the existing row keeps its ID, and only its name and type
						// are updated.
						sql = "Update tblBelrovioModel set Name = @Name,ModelTypeID=" + CurModelTypeID + " Where ID = " + CurModelID;
						cmdSelect.CommandText = sql;
						cmdSelect.Parameters.Clear();
						cmdSelect.Parameters.AddWithValue("@Name", txtName.Text);
						sqlConn.Open();
						cmdSelect.ExecuteNonQuery();
						sqlConn.Close();
					}

					// Child rows are deleted before tblBelrovioModelEntities because both
					// subqueries look up entity IDs through that table. Once the entities are
					// gone, they would match nothing.
					sql = "Delete tblBelrovioModelEntityGeoSpecs Where EntityID in (Select ID from tblBelrovioModelEntities Where ModelID = " + CurModelID + ")";
					cmdSelect.CommandText = sql;
					sqlConn.Open();
					cmdSelect.ExecuteNonQuery();
					sqlConn.Close();

					sql =  "Delete tblBelrovioModelEntityProperties Where EntityID in (Select ID from tblBelrovioModelEntities Where ModelID = " + CurModelID + ")";
					cmdSelect.CommandText = sql;
					sqlConn.Open();
					cmdSelect.ExecuteNonQuery();
					sqlConn.Close();

					sql = "Delete tblBelrovioModelRelationships Where ModelID = " + CurModelID;
					cmdSelect.CommandText = sql;
					sqlConn.Open();
					cmdSelect.ExecuteNonQuery();
					sqlConn.Close();

					sql = "Delete tblBelrovioModelEntities Where ModelID = " + CurModelID;
					cmdSelect.CommandText = sql;
					sqlConn.Open();
					cmdSelect.ExecuteNonQuery();
					sqlConn.Close();

					//---------------------------------------
					int InsertedEntityID = 0;
					// Only items with EntityTypeID > 0 become entity rows, and Sequence is the
					// item's canvas position. For example, an entity at 0, a relationship at 1 and
					// an entity at 2 give entity sequences 0 and 2.
					for (int Pos = 0; Pos < canvas1.getGoeItemsCount(); Pos++)
					{
						if (canvas1.GetItem(Pos).EntityTypeID > 0)
						{
							// An OnDCChildID of zero or less is written as SQL NULL.
							string OnDCChildID = "Null";
							if (canvas1.GetItem(Pos).OnDCChildID > 0)
								OnDCChildID = "" + canvas1.GetItem(Pos).OnDCChildID;

							// Colours are stored as ARGB integers, and the four geo specs are
							// stored as numbers taken from the item.
							sql = "Insert Into tblBelrovioModelEntities (ModelID,Sequence,Name,Description,EntityTypeID,GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4,FillColor,BorderColor,OnDCChildID) " +
							
								"Values (" + CurModelID + "," + Pos + ",@Name,@Description," + 
								canvas1.GetItem(Pos).EntityTypeID + "," +
								canvas1.GetItem(Pos).getGeoSpec(1) + "," + 
								canvas1.GetItem(Pos).getGeoSpec(2) + "," + 
								canvas1.GetItem(Pos).getGeoSpec(3) + "," + 
								canvas1.GetItem(Pos).getGeoSpec(4) + "," + 
								canvas1.GetItem(Pos).Fcolor.ToArgb() + "," +
                                canvas1.GetItem(Pos).Icolor.ToArgb() + "," +
								OnDCChildID +
								")";
							cmdSelect.CommandText = sql;
							cmdSelect.Parameters.Clear();
							// Prefixing with "" turns a null Name or Description into an empty
							// string.
							cmdSelect.Parameters.AddWithValue("@Name", "" + canvas1.GetItem(Pos).Name);
							cmdSelect.Parameters.AddWithValue("@Description", "" + canvas1.GetItem(Pos).Description);
							sqlConn.Open();
							cmdSelect.ExecuteNonQuery();
							sqlConn.Close();

							// A fresh connection, command and DataSet are created for each entity.
							// The property, point and relationship statements that follow use
							// these.
							sqlConn = null;
							sqlConn = new SqlConnection(this.strAccessConn);
							cmdSelect = new SqlCommand();
							cmdSelect.Connection = sqlConn;
							dst = new DataSet();
							// This looks up the entity just inserted by its model and Sequence. The
							// properties and points below are attached to the ID this returns.
							sql = "SELECT ID as MAXID from tblBelrovioModelEntities Where ModelID = " + CurModelID + " and Sequence = " + Pos;
							cmdSelect.CommandText = sql;
							comm = new SqlDataAdapter(cmdSelect);
							sqlConn.Open();
							comm.Fill(dst,"MaxEntityID");
							sqlConn.Close();
							rows = dst.Tables["MaxEntityID"].Rows;
							foreach (DataRow Xdr in rows)
							{
								InsertedEntityID = (int)Xdr[0];
								break;
							}
							//------------------------------------
							ArrayList arrProperties = new ArrayList();
							arrProperties = canvas1.GetItem(Pos).GetProperties();
							// Each property is stored with its own Sequence, and its value is
							// converted to a string.
							for (int Pos2 = 0; Pos2 < arrProperties.Count; Pos2++)
							{
								sql = "Insert Into tblBelrovioModelEntityProperties (EntityID,PropertySequence,PropertyValue) " +
									"Values (" + InsertedEntityID + "," + ((EntityProperty)arrProperties[Pos2]).Sequence + ",@PropertyValue)";

								cmdSelect.CommandText = sql;
								cmdSelect.Parameters.Clear();
								cmdSelect.Parameters.AddWithValue("@PropertyValue", "" + ((EntityProperty)arrProperties[Pos2]).PropertyValue);
								sqlConn.Open();
								cmdSelect.ExecuteNonQuery();
								sqlConn.Close();
							}
							// Point lists are stored only for polyline and polygon items. Point
							// sequence numbers start at 1, x1 holds X and x2 holds Y.
							if (canvas1.GetItem(Pos).ItemTypeID == (int)I72_ItemType.PolyLine ||
								canvas1.GetItem(Pos).ItemTypeID == (int)I72_ItemType.Polygon)
							{
								// Store Geo Specs
								for (int Pos2 = 0; Pos2 < canvas1.GetItem(Pos).getPoints().Count; Pos2++)
								{
									sql = "Insert Into tblBelrovioModelEntityGeoSpecs (EntityID,Sequence,x1,x2) " +
										"Values (" + InsertedEntityID + "," + (Pos2+1) + "," + 
										((PointF)canvas1.GetItem(Pos).getPoints()[Pos2]).X + "," + 
										((PointF)canvas1.GetItem(Pos).getPoints()[Pos2]).Y + ")";

									cmdSelect.CommandText = sql;
									sqlConn.Open();
									cmdSelect.ExecuteNonQuery();
									sqlConn.Close();
								}
							}
						}
					}

					// This second pass runs after every entity row exists, because relationship
					// rows look up entity IDs by Sequence.
					for (int Pos = 0; Pos < canvas1.getGoeItemsCount(); Pos++)
					{
						if (canvas1.GetItem(Pos).RelationshipTypeID > 0)
						{
							int RelatedPos = -1;
							int BasePos = -1;
							// Finds the canvas positions of the base and related items by matching
							// geo keys. If several keys match, the last position wins.
							for (int Pos2 = 0; Pos2 < canvas1.getGoeItemsCount(); Pos2++)
							{
								if (canvas1.getGeoKey(Pos2) == canvas1.GetItem(Pos).RelatedEntityKey)
								{
									RelatedPos = Pos2;
								}

								if (canvas1.getGeoKey(Pos2) == canvas1.GetItem(Pos).BaseEntityKey)
								{
									BasePos = Pos2;
								}
							}
							// A relationship is skipped when either of its end items is not on the
							// canvas.
							if ((RelatedPos >= 0) && (BasePos >= 0))
							{
								string ConditionID = "";
								if (canvas1.GetItem(Pos).ConditionID > 0)
									ConditionID = "" + canvas1.GetItem(Pos).ConditionID;
								else
									ConditionID = "Null";

								string AlternativeSequence = "";
								if (canvas1.GetItem(Pos).AlternativeSequence > 0)
									AlternativeSequence = "" + canvas1.GetItem(Pos).AlternativeSequence;
								else
									AlternativeSequence = "Null";

								// An INSERT…SELECT over a cross join of this model's entity rows
								// whose Sequence equals BasePos and RelatedPos. If either row is
								// absent, for example because that end item has EntityTypeID 0 and
								// was not stored, the select yields nothing and no row is
								// inserted.
								sql = "Insert Into tblBelrovioModelRelationships (ModelID,Sequence,Name,Description,RelationshipTypeID,GeoSpec1,GeoSpec2,GeoSpec3,GeoSpec4,BorderColor,ConditionID,AlternativeSequence,BaseEntityID,RelatedEntityID) " +
									"(Select " + 
									CurModelID + "," + Pos + ",@Name,@Description," +
									canvas1.GetItem(Pos).RelationshipTypeID + "," +
									canvas1.GetItem(Pos).getGeoSpec(1) + "," +
									canvas1.GetItem(Pos).getGeoSpec(2) + "," +
									canvas1.GetItem(Pos).getGeoSpec(3) + "," +
									canvas1.GetItem(Pos).getGeoSpec(4) + "," +
									canvas1.GetItem(Pos).Icolor.ToArgb() + "," +
									ConditionID + "," +
									AlternativeSequence + "," +
									" BaseEntity.ID, RelatedEntity.ID From tblBelrovioModelEntities as BaseEntity Cross Join tblBelrovioModelEntities as RelatedEntity Where BaseEntity.ModelID = "+CurModelID+" and RelatedEntity.ModelID = "+CurModelID+" and BaseEntity.Sequence = "+BasePos+" and RelatedEntity.Sequence = "+RelatedPos+")";

								cmdSelect.CommandText = sql;
								cmdSelect.Parameters.Clear();
								cmdSelect.Parameters.AddWithValue("@Name", "" + canvas1.GetItem(Pos).Name);
								cmdSelect.Parameters.AddWithValue("@Description", "" + canvas1.GetItem(Pos).Description);
								sqlConn.Open();
								cmdSelect.ExecuteNonQuery();
								sqlConn.Close();
							}
						}
					}
					//-----------------------------------------
					formmode = FormMode.Edit;
					EnDisControls();

					IsSaved = true;
					IsChanged = false;

					// Rebuilds the recent-models menu so it reflects the model just saved.
					this.MakeRecentModelsMenu();
				}
			}
		}
		//-----------------------------------
		private void mnuMain_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
		}
		//-----------------------------------
		private void mnuSaveAs_Click(object sender, System.EventArgs e)
		{
			frmModelName frmName = new frmModelName();
			frmName.txtName.Text = "بدون نام";

			if (frmName.ShowDialog() == DialogResult.OK)
			{
				// Save As forces Add mode, so mnuSave_Click inserts a new model under the trimmed
				// name with a new ID. The model that was loaded before stays in the database.
				this.txtName.Text = frmName.txtName.Text.Trim();
				this.formmode = FormMode.Add;
				mnuSave_Click(sender, e);
			}

		}

		//-----------------------------------
		private void mnuRecentFiles_Click(object sender, System.EventArgs e)
		{
		
		}

		private void mnuDelete_Click(object sender, System.EventArgs e)
		{
			DialogResult answer;
			// A CurModelID of -1 means no stored model is loaded, so there is nothing to delete.
			if (this.CurModelID == -1)
				return;

			answer = com.Utility.Routines.ShowMessageBoxFa("آیا از حذف اطمینان دارید؟","حذف",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation);
			if(answer == DialogResult.No)
				return;

			SqlConnection sqlConn = null;
			sqlConn = new SqlConnection(this.strAccessConn);

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = sqlConn;

			DataSet dst = new DataSet();
			// An entity in any model whose OnDCChildID is this model blocks deletion. The first
			// such row shows an error and returns before anything is deleted.
			string sql = "Select ID From tblBelrovioModelEntities Where OnDCChildID = " + CurModelID;
			cmd.CommandText = sql;
			SqlDataAdapter comm = new SqlDataAdapter(cmd);
			sqlConn.Open();
			comm.Fill(dst,"ParentEntities");
			sqlConn.Close();

			DataRowCollection rows = dst.Tables["ParentEntities"].Rows;
			foreach (DataRow Xdr in rows)
			{
				answer = com.Utility.Routines.ShowMessageBoxFa("فرآیند کنونی زير فرآیند يك فعاليت است. بنابراین امکان حذف آن وجود ندارد.","حذف",MessageBoxButtons.OK,MessageBoxIcon.Error);
				
				return;
			}

			// Deletion uses the same child-first order as saving, and the model row itself is
			// removed last.
			sql = "Delete tblBelrovioModelEntityGeoSpecs Where EntityID in (Select ID from tblBelrovioModelEntities Where ModelID = " + CurModelID + ")";
			cmd.CommandText = sql;
			sqlConn.Open();
			cmd.ExecuteNonQuery();
			sqlConn.Close();

			sql = "Delete tblBelrovioModelEntityProperties Where EntityID in (Select ID from tblBelrovioModelEntities Where ModelID = " + CurModelID + ")";
			cmd.CommandText = sql;
			sqlConn.Open();
			cmd.ExecuteNonQuery();
			sqlConn.Close();

			sql = "Delete tblBelrovioModelRelationships Where ModelID = " + CurModelID;
			cmd.CommandText = sql;
			sqlConn.Open();
			cmd.ExecuteNonQuery();
			sqlConn.Close();

			sql = "Delete tblBelrovioModelEntities Where ModelID = " + CurModelID;
			cmd.CommandText = sql;
			sqlConn.Open();
			cmd.ExecuteNonQuery();
			sqlConn.Close();

			sql = "Delete tblBelrovioModel Where ID = " + CurModelID;
			cmd.CommandText = sql;
			sqlConn.Open();
			cmd.ExecuteNonQuery();
			sqlConn.Close();

			// After deletion the canvas is cleared and the form returns to Add mode.
			Clear();
			formmode = FormMode.Add;
			EnDisControls();

			this.MakeRecentModelsMenu();
		}

		//--------------------------------------------------
		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			DialogResult answer;

			if ((formmode == FormMode.Add || formmode == FormMode.Edit) && IsChanged)
			{
				answer = com.Utility.Routines.ShowMessageBoxFa("آیا تغییرات را ذخیره می کنید؟","خروج",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
				
				if(answer == DialogResult.Cancel)
					return;
				if(answer == DialogResult.Yes)
				{
					mnuSave_Click(sender,e);
					if (!IsSaved)
						return;
				}
			}

			// Closing happens only after the unsaved-changes guard has passed.
			this.Close();
		}
	}
}
