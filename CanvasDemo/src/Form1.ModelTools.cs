/*
 * Implements the diagram editor's menu and button handlers for the item under the cursor and for
 * the whole model, along with XML export and model validation. Every handler that touches data
 * opens a SqlConnection built from strAccessConn, fills a DataSet with SqlDataAdapter and closes
 * the connection again. Edits made in a dialog are written back to the CanvasItem returned by
 * canvas1.GetItem, and RefreshItemsList and canvas1.RefreshGraph then redraw. CreateModelInfo
 * builds an XML description of a stored model by string concatenation. ValidateModel counts canvas
 * items against the minimum and maximum quantities stored for entity and relationship types, and
 * returns a numbered error text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Validator;
using System.Data.SqlClient;  
using System.Data;
using System.IO;
using PrileNix.LxCommon;
using PrileNix.FxCommon;
using PrileNix.MxCommon;
using Jalsario.Library.Charting;
using System.DirectoryServices;


using System.Windows;
using System.Drawing.Drawing2D;

using com.Utility;

namespace CanvasDemo
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
    public partial class Form1 : Office2007Form
	{
        #region Menu Events
            /// <summary>
            /// Lets the user attach a condition, and optionally an alternative sequence, to the
            /// relationship item at the last recorded canvas point.
            /// </summary>
            private void mnuCondition_Click(object sender, EventArgs e)
            {
              
                // The hit test uses the stored CanvasX/CanvasY fields rather than coordinates from
                // the event; a negative index means nothing was hit and the handler does nothing.
                int nItemIndex = canvas1.GetClickedItemIndex(CanvasX, CanvasY);
                if (nItemIndex >= 0)
                {

                    CanvasControl.CanvasItem ThisItem;
                    ThisItem = canvas1.GetItem(nItemIndex);
                    // Only relationships (positive RelationshipTypeID) that allow conditions
                    // continue. This early return also skips the list and graph refresh at the
                    // end.
                    if (ThisItem.RelationshipTypeID <= 0 || !ThisItem.CanBeConditional)
                        return;

                    frmCondition frm = new frmCondition();
                    frm.strAccessConn = this.strAccessConn;
                    frm.cmbCondition.Items.Clear();
                    frm.cmbConditionHide.Items.Clear();
                    frm.cmbAlternative.Items.Clear();
                    frm.cmbAlternativeHide.Items.Clear();
                    // The visible and hidden combos are filled in parallel: the visible one holds
                    // the condition names and the hidden one holds the IDs at the same index. The
                    // index of the selection is how a name is mapped back to its ID.
                    SqlConnection m_con = null;
                   
                        m_con = new SqlConnection(strAccessConn);

                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = m_con;
                        String sqlstr;
                        DataSet MyDataSet = new DataSet();

                        sqlstr = "Select ID,Name from tblAtashCondition Order By Name";

                        cmd.CommandText = sqlstr;

                        SqlDataAdapter MyAdapter = new SqlDataAdapter(cmd);

                        m_con.Open();

                        MyAdapter.Fill(MyDataSet, "Conditions");

                        m_con.Close();

                        DataRowCollection NewRows = MyDataSet.Tables["Conditions"].Rows;



                        // Column 1 is Name and column 0 is ID, following the column order of the
                        // SELECT above.
                        foreach (DataRow myrow in NewRows)
                        {
                            frm.cmbCondition.Items.Add((string)myrow[1]);
                            frm.cmbConditionHide.Items.Add((int)myrow[0]);
                        }

                        frm.cmbCondition.SelectedIndex = -1;
                        frm.cmbAlternative.SelectedIndex = -1;

                        // Restores the item's saved condition. Setting the hidden combo's Text to
                        // the ID string locates that ID's position, and the visible combo is then
                        // pointed at the same index. For example, ConditionID 7 stored third in
                        // the list selects the third name.
                        if (ThisItem.ConditionID > 0)
                        {
                            frm.cmbConditionHide.Text = ThisItem.ConditionID.ToString(); ;
                            frm.cmbCondition.SelectedIndex = frm.cmbConditionHide.SelectedIndex;

                            frm.cmbAlternative.SelectedIndex = -1;
                            if (ThisItem.AlternativeSequence > 0)
                            {
                                frm.cmbAlternativeHide.Text = ThisItem.AlternativeSequence.ToString(); ;
                                frm.cmbAlternative.SelectedIndex = frm.cmbAlternativeHide.SelectedIndex;
                            }
                        }

                        // Cancelling the dialog leaves the item unchanged; only OK writes back.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // When no condition is chosen, ConditionID is reset to -1, which the
                            // check at the top treats as "no condition" (values <= 0). In that
                            // case AlternativeSequence is left as it was.
                            if (frm.cmbCondition.SelectedIndex >= 0)
                            {
                                ThisItem.ConditionID = (int)frm.cmbConditionHide.Items[frm.cmbCondition.SelectedIndex];
                                if (frm.cmbAlternative.SelectedIndex >= 0)
                                    ThisItem.AlternativeSequence = (int)frm.cmbAlternativeHide.Items[frm.cmbAlternative.SelectedIndex];
                                else
                                    ThisItem.AlternativeSequence = -1;

                            }
                            else
                                ThisItem.ConditionID = -1;
                        }

                        // The item is deselected whatever the dialog result.
                        ThisItem.select(false);

                    }

                    RefreshItemsList();
                    canvas1.RefreshGraph();
                }

            private void mnuConditionDef_Click(object sender, EventArgs e)
            {


            }
            /// <summary>
            /// On double-click over an item marked ShowChildOnDC, opens a model picker for choosing
            /// the sub-model linked to that item, and then activates any form the picker created.
            /// </summary>
            private void canvas1_MouseDoubleClick(object sender, MouseEventArgs e)
            {
                // As in mnuCondition_Click, the hit test uses the stored CanvasX/CanvasY and not
                // e.Location.
                int nItemIndex = canvas1.GetClickedItemIndex(CanvasX, CanvasY);
                if (nItemIndex >= 0)
                {
                    CanvasControl.CanvasItem ThisItem;
                    ThisItem = canvas1.GetItem(nItemIndex);
                    if (ThisItem.ShowChildOnDC)
                    {
                        #region Variables
                            frmModelsList frm = new frmModelsList();
                            frm.Text = "انتخاب زير فرآیند";
                            frm.chkNonSubModel.Visible = true;
                            frm.btnShow.Visible = true;

                            // The checkbox starts checked only when the item already links to a
                            // child model (OnDCChildID > 0).
                            if (ThisItem.OnDCChildID > 0) frm.chkNonSubModel.Checked = true;
                            else frm.chkNonSubModel.Checked = false;
                            frm.curModelID = ThisItem.OnDCChildID;
                            frm.ParentModelID = this.CurModelID;
                            frm.strAccessConn = this.strAccessConn;
                            frm.OleConnectionString = this.OleConnectionString;
                            frm.lstModelTypes.Items.Clear();
                            frm.lstModelTypesTemp.Items.Clear();
                            frm.lstModels.Items.Clear();
                            frm.lstModelsTemp.Items.Clear();

                            SqlConnection m_con = null;

                            m_con = new SqlConnection(strAccessConn);

                            SqlCommand cmd = new SqlCommand();
                            cmd.Connection = m_con;
                            DataSet MyDataSet = new DataSet();
                            // TempModelTypeID stays -1 when the current child ID matches no model
                            // row, for example when OnDCChildID is -1.
                            int TempModelTypeID = (-1);
                            String sqlstr = "Select ModelTypeID from tblAtashModel Where ID=@ID";

                            cmd.CommandText = sqlstr;
                            // The SqlCommand is reused for the second query, so this @ID parameter
                            // stays attached to it. The second statement does not reference it.
                            cmd.Parameters.AddWithValue("@ID", ThisItem.OnDCChildID);

                            SqlDataAdapter MyAdapter = new SqlDataAdapter(cmd);

                            m_con.Open();

                            MyAdapter.Fill(MyDataSet, "ModelTypeID");

                            m_con.Close();

                            DataRowCollection NewRows = MyDataSet.Tables["ModelTypeID"].Rows;

                            // Only the first row is read; the loop exits straight after it.
                            foreach (DataRow myrow in NewRows)
                            {
                                TempModelTypeID = (int)myrow[0];
                                break;
                            }

                            // Fetches only the model type whose ID is 1, so the type list holds at
                            // most one entry.
                            sqlstr = "Select ID,Name from tblAtashModelType Where ID=1 Order By Name";

                            cmd.CommandText = sqlstr;

                            MyAdapter = new SqlDataAdapter(cmd);

                            m_con.Open();

                            MyAdapter.Fill(MyDataSet, "ModelTypes");

                            m_con.Close();

                            int Setting = -1;

                            NewRows = MyDataSet.Tables["ModelTypes"].Rows;

                            // The names go into lstModelTypes and the IDs into lstModelTypesTemp
                            // at the same positions. Setting records the index of the type that
                            // matches the child's current model type.
                            foreach (DataRow myrow in NewRows)
                            {
                                frm.lstModelTypes.Items.Add(myrow[1]);
                                frm.lstModelTypesTemp.Items.Add((int)myrow[0]);
                                if ((int)myrow[0] == TempModelTypeID)
                                    Setting = frm.lstModelTypes.Items.Count - 1;
                            }


                            frm.lstModelTypes.SelectedIndex = -1;

                            // Setting is then forced to 0, so the first listed type is selected
                            // whenever the list is not empty, whatever the match above found.
                            Setting = 0;

                            if (frm.lstModelTypes.Items.Count > 0 && Setting >= 0)
                            {
                                frm.lstModelTypes.SelectedIndex = Setting;
                                // The selection-changed handler is called directly so the picker
                                // loads the models for the chosen type before it is shown.
                                frm.lstModelTypes_SelectedIndexChanged(sender, e);
                            }
                        #endregion

                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Unchecking the box unlinks the child (-1). A checked box with no
                                // model selected leaves the existing OnDCChildID unchanged.
                                // Otherwise the ID comes from lstModelsTemp at the selected
                                // model's index.
                                if (!frm.chkNonSubModel.Checked)
                                    ThisItem.OnDCChildID = -1;
                                else
                                    if (frm.lstModels.SelectedIndex >= 0)
                                    {
                                        ThisItem.OnDCChildID = (int)frm.lstModelsTemp.Items[frm.lstModels.SelectedIndex];

                                    }


                            }

                        // This runs whatever the dialog result, so a form opened from the picker
                        // is brought to the front even after Cancel.
                        if (frm.CreatedForm != null)
                        {
                            frm.CreatedForm.Activate();

                        }

                    }
                }
            }

        
            /// <summary>
            /// Scales the selected canvas items by a factor taken from the resize dialog.
            /// </summary>
            private void mnuResize_Click(object sender, EventArgs e)
            {
                frmResize frm = new frmResize();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A value of 0 or 1 does nothing: 1 would not change the size, and 0 would
                    // give a zero scale or a division by zero.
                    if (frm.nudResize.Value == 0 || frm.nudResize.Value == 1) return;

                    // Increase scales by |v| and decrease by |1/v|. For example, 2 gives factor 2
                    // or 0.5, and -4 gives 4 or 0.25 because of Math.Abs.
                    if (frm.optIncrease.Checked)
                        canvas1.GeoResizeSelected((float)Math.Abs(frm.nudResize.Value));
                    else
                        canvas1.GeoResizeSelected((float)Math.Abs(1d / (float)frm.nudResize.Value));

                    canvas1.RefreshGraph();

                }
            }
        
            public void CreateModelInfo(int ModelID, String FileName)
            {
                // The header stops inside the name attribute's quotes. The first model row below
                // completes the attribute and opens the Entity section.
                String FileXml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine + "<ModelDefinition>" + Environment.NewLine + "      <clear />" + Environment.NewLine + Environment.NewLine + "      <add id=\"" + ModelID.ToString() + "\" name=\"";

                SqlConnection m_con = null;

                m_con = new SqlConnection(strAccessConn);

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = m_con;
                // The parameter is added once and used by all three SELECTs that follow, since
                // they change only CommandText.
                cmd.Parameters.AddWithValue("@ModelID", ModelID);
                DataSet MyDataSet = new DataSet();
                
                String sqlstr = "Select Name, ModelTypeID from tblAtashModel Where ID = @ModelID";

                cmd.CommandText = sqlstr;

                SqlDataAdapter MyAdapter = new SqlDataAdapter(cmd);

                m_con.Open();

                MyAdapter.Fill(MyDataSet, "ModelInfo");

                m_con.Close();

                DataRowCollection NewRows = MyDataSet.Tables["ModelInfo"].Rows;

                // Only the first matching model row is used. Escape converts characters such as &
                // and " in the name so the attribute stays well-formed XML.
                foreach (DataRow myrow in NewRows)
                {
                    FileXml += System.Security.SecurityElement.Escape((string)myrow[0]) + "\" typeid=\"" + (int)myrow[1] + "\">" + Environment.NewLine + Environment.NewLine;
                    FileXml += "    <Entity>" + Environment.NewLine;
                    FileXml += "      <clear />" + Environment.NewLine + Environment.NewLine;
                    break;
                }

                /////////////////
                /// Entities
                ////////////
                sqlstr = "Select tblAtashModelEntities.ID, tblAtashModelEntities.Name, tblAtashModelEntities.EntityTypeID, isnull(tblAtashModelEntities.OnDCChildID,-1), isnull(tblAtashModelEntityTypeProperties.Sequence,-1), isnull(tblAtashModelEntityTypeProperties.PropertyName,''), isnull(tblAtashModelEntityProperties.PropertyValue,'') from tblAtashModelEntities Left Outer Join tblAtashModelEntityProperties On tblAtashModelEntities.ID = tblAtashModelEntityProperties.EntityID Left Outer Join tblAtashModelEntityTypeProperties On tblAtashModelEntities.EntityTypeID = tblAtashModelEntityTypeProperties.ModelEntityTypeID and tblAtashModelEntityTypeProperties.Sequence = tblAtashModelEntityProperties.PropertySequence Where tblAtashModelEntities.ModelID = @ModelID Order by tblAtashModelEntities.Sequence";


                // The entity query (in sqlstr) left-joins entities to their property values and
                // property definitions, giving one row per entity and property. An entity with no
                // properties gives one row whose sequence is -1 through isnull.
                cmd.CommandText = sqlstr;

                MyAdapter = new SqlDataAdapter(cmd);

                m_con.Open();

                MyAdapter.Fill(MyDataSet, "EntityInfo");

                m_con.Close();

                NewRows = MyDataSet.Tables["EntityInfo"].Rows;

                // TempID holds the ID of the entity whose add element is currently open; -1 means
                // none has been opened yet.
                int TempID = -1;

                // Grouping depends on all rows for one entity arriving next to each other. For
                // example, rows for entity 5 with sequences 1 and 2 produce one entity add element
                // containing two property add elements.
                foreach (DataRow myrow in NewRows)
                {
                    // A new entity ID first closes the previous entity's property and add elements
                    // (except before the first entity), then opens a new add element with its type
                    // and child model ID; -1 stands for no child.
                    if ((int)myrow[0] != TempID)
                    {
                        if (TempID != -1)
                        {
                            FileXml += "        </property>" + Environment.NewLine;
                            FileXml += "      </add>" + Environment.NewLine;
                        }
                        FileXml += "      <add id=\"" + (int)myrow[0] + "\" name=\"" + System.Security.SecurityElement.Escape((string)myrow[1]) + "\" typeid=\"" + (int)myrow[2] + "\" childmodelid=\"" + (int)myrow[3] + "\">" + Environment.NewLine + "        <property>" + Environment.NewLine + "          <clear />" + Environment.NewLine;
                    }
                    // Rows with sequence -1 come from entities without properties, so no property
                    // element is written and the entity keeps an empty property block.
                    if ((int)myrow[4] != -1)
                        FileXml += "\t\t  <add sequence=\"" + (int)myrow[4] + "\" name=\"" + System.Security.SecurityElement.Escape((string)myrow[5]) + "\" value=\"" + System.Security.SecurityElement.Escape((string)myrow[6]) + "\" />" + Environment.NewLine;
                    TempID = (int)myrow[0];
                }

                // Closes the last entity's elements, which the loop leaves open. With no entities,
                // TempID is still -1 and nothing is closed.
                if (TempID != -1)
                    FileXml += "        </property>" + Environment.NewLine + "      </add>" + Environment.NewLine;
                // Ends the Entity section and opens the Relationship section.
                FileXml += Environment.NewLine + "    </Entity>" + Environment.NewLine + Environment.NewLine + "    <Relationship>" + Environment.NewLine + "      <clear />" + Environment.NewLine + Environment.NewLine;

                ////////////////
                ///  Relationships
                ///////////
                sqlstr = "Select ID, Name, RelationshipTypeID, BaseEntityID, RelatedEntityID, isnull(ConditionID,-1), isnull(AlternativeSequence,-1) From tblAtashModelRelationships Where ModelID = @ModelID Order by Sequence";


                cmd.CommandText = sqlstr;

                MyAdapter = new SqlDataAdapter(cmd);

                m_con.Open();

                MyAdapter.Fill(MyDataSet, "RelationshipInfo");

                m_con.Close();

                NewRows = MyDataSet.Tables["RelationshipInfo"].Rows;

                foreach (DataRow myrow in NewRows)
                {
                    // Each relationship becomes a self-closing add element. A missing ConditionID
                    // or AlternativeSequence is written as -1 because of isnull in the query.
                    FileXml += "      <add id=\"" + (int)myrow[0] + "\" name=\"" + System.Security.SecurityElement.Escape((string)myrow[1]) + "\" typeid=\"" + (int)myrow[2] + "\" baseentityid=\"" + (int)myrow[3] + "\" relatedentityid=\"" + (int)myrow[4] + "\" conditionid=\"" + (int)myrow[5] + "\" AlternativeSequence=\"" + (int)myrow[6] + "\" />" + Environment.NewLine;
                }

                // Closes the model's add element and the root.
                FileXml += Environment.NewLine + "    </Relationship>" + Environment.NewLine + Environment.NewLine + "    </add>" + Environment.NewLine + "</ModelDefinition>";

                // File.CreateText overwrites any existing file at FileName.
                StreamWriter sw = File.CreateText(FileName);
                sw.WriteLine(FileXml);
                sw.Flush();
                sw.Close();
            }

            /// <summary>
            /// Opens the name/description dialog for the first selected item that is a
            /// relationship, with the property controls hidden. Selected entities are skipped.
            /// </summary>
            private void mnuRelProperty_Click(object sender, EventArgs e)
            {
                int[] items = canvas1.GetSelected();
                foreach (int num in items)
                {
                    CanvasControl.CanvasItem ThisItem;
                    ThisItem = canvas1.GetItem(num);
                    if (ThisItem.RelationshipTypeID > 0)
                    {
                        frmSpec frm = new frmSpec();
                        frm.txtName.Text = ThisItem.Name;
                        frm.txtDesc.Text = ThisItem.Description;
                        // Every control whose name contains "Property" is hidden, so the dialog
                        // edits only Name and Description.
                        foreach (Control c in frm.Controls)
                        {
                            if (c.Name.Contains("Property")) c.Visible = false;
                        }
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            ThisItem.Name = frm.txtName.Text;
                            ThisItem.Description = frm.txtDesc.Text;

                        }



                        // Stops after the first relationship, so at most one dialog appears even
                        // when several relationships are selected.
                        break;
                    }
                }

                RefreshItemsList();
                canvas1.RefreshGraph();
            }
        


            /// <summary>
            /// Asks for a .config path and exports the current model to it through CreateModelInfo.
            /// </summary>
            private void mnuToXML_Click(object sender, EventArgs e)
            {
                saveFileDialog.Reset();
                saveFileDialog.DefaultExt = "config";
                // The filter string is "(*config)|*config", so the dialog lists files whose names
                // end in config.
                saveFileDialog.Filter = string.Format("(*{0})|*{0}", "config");
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    CreateModelInfo(CurModelID,saveFileDialog.FileName);
                }

            }

            private void mnuPureGraph_Click(object sender, EventArgs e)
            {
                canvas1.RefreshGraph();

            }

            /// <summary>
            /// Saves the canvas graph to a file chosen with a .bmp default; canvas1.SaveGraph does
            /// the writing.
            /// </summary>
            private void mnuSaveGraph_Click(object sender, EventArgs e)
            {
                saveFileDialog.Reset();
                saveFileDialog.DefaultExt = "bmp";
                saveFileDialog.Filter = string.Format("(*{0})|*{0}", "bmp");
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    canvas1.SaveGraph(saveFileDialog.FileName);
                }

            }
            /// <summary>
            /// Draws the graph on the page's Graphics. HasMorePages is not set, so printing stops
            /// after one page.
            /// </summary>
            void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
            {
                this.canvas1.PrintGraph(e.Graphics);
            }
            /// <summary>
            /// Shows the print dialog for a new PrintDocument wired to pd_PrintPage, and prints
            /// only on OK. Page ranges and selection are turned off, while print-to-file stays
            /// allowed.
            /// </summary>
            private void mnuPrintGraph_Click(object sender, EventArgs e)
            {
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
                printDialog.AllowCurrentPage = false;
                printDialog.AllowSelection = false;
                printDialog.AllowSomePages = false;
                printDialog.AllowPrintToFile = true;
                printDialog.Document = pd;
                DialogResult dr = printDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    pd.Print();
                }

            }
            /// <summary>
            /// Runs the same .config save dialog and CreateModelInfo export as mnuToXML_Click.
            /// </summary>
            private void mnuToExcel_Click(object sender, EventArgs e)
            {
                saveFileDialog.Reset();
                saveFileDialog.DefaultExt = "config";
                saveFileDialog.Filter = string.Format("(*{0})|*{0}", "config");
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    CreateModelInfo(CurModelID, saveFileDialog.FileName);
                }

            }
            /// <summary>
            /// Returns an error report for the current canvas, checked against the quantity limits
            /// stored for CurModelTypeID. The result is an empty string when there are no errors.
            /// Otherwise each error is one line prefixed with a running number, and the numbering
            /// continues across both checks.
            /// </summary>
            private String ValidateModel()
            {
                String strErrors = "";

                // cntError is shared by both loops, so relationship errors are numbered after
                // entity-count errors.
                int cntError = 0;

                SqlConnection m_con = null;

                m_con = new SqlConnection(strAccessConn);

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = m_con;
                cmd.Parameters.AddWithValue("@ModelTypeID", CurModelTypeID);
                DataSet MyDataSet = new DataSet();

                // Loads only the entity types of this model type that have a minimum or a maximum.
                // isnull maps a missing limit to 0, and the checks below treat 0 as "no limit".
                String sqlstr = "Select ID, Name, isnull(MinimumQty,0) as MinimumQty, isnull(MaximumQty,0) as MaximumQty from tblAtashModelEntityType Where ModelTypeID = @ModelTypeID and (isnull(MinimumQty,0) > 0 or isnull(MaximumQty,0) > 0) Order By Sequence";

                cmd.CommandText = sqlstr;

                SqlDataAdapter MyAdapter = new SqlDataAdapter(cmd);

                m_con.Open();

                MyAdapter.Fill(MyDataSet, "QtyConstraint");

                m_con.Close();

                DataRowCollection NewRows = MyDataSet.Tables["QtyConstraint"].Rows;

                // For each limited type, counts the canvas items whose EntityTypeID matches. For
                // example, minimum 2 with one item on the canvas adds a "below minimum" error, and
                // maximum 3 with four items adds an "above maximum" error.
                foreach (DataRow myrow in NewRows)
                {
                    int TempCntEqual=0;
                    int old_count = canvas1.getGoeItemsCount();
                    for(int TempCounter=0;TempCounter<old_count;TempCounter++)
                    {
                        if (canvas1.GetItem(TempCounter).EntityTypeID == (int)myrow[0]) TempCntEqual++;
                    }
                    if ((int)myrow[2]>0)
                    {
                        if (TempCntEqual < (int)myrow[2])
                        {
                            cntError++;
                            strErrors = strErrors + cntError + ". تعداد موجودیت ها از نوع " + (string)myrow[1] + " از حداقل تعداد مجاز (" + (int)myrow[2] + ") کمتر است." + Environment.NewLine;
                        }
                    }
                    if ((int)myrow[3]>0)
                    {
                        if (TempCntEqual > (int)myrow[3])
                        {
                            cntError++;
                            strErrors = strErrors + cntError + ". تعداد موجودیت ها از نوع " + (string)myrow[1] + " از حداکثر تعداد مجاز (" + (int)myrow[3] + ") بیشتر است." + Environment.NewLine;
                        }
                    }


                }
                // Loads the relationship types whose base entity type belongs to this model type
                // and that have any participation limit. Columns 2 to 5 are the base min/max and
                // related min/max, and columns 6 and 7 are the base and related entity type IDs.
                sqlstr = "Select ID, Name, isnull(BaseMinimumQty,0) as BaseMinimumQty, isnull(BaseMaximumQty,0) as BaseMaximumQty, isnull(RelatedMinimumQty,0) as RelatedMinimumQty, isnull(RelatedMaximumQty,0) as RelatedMaximumQty, BaseEntityTypeID, RelatedEntityTypeID from tblAtashModelRelationshipType Where BaseEntityTypeID in (Select ID from tblAtashModelEntityType Where ModelTypeID = @ModelTypeID) and (isnull(BaseMinimumQty,0) > 0 or isnull(BaseMaximumQty,0) > 0 or isnull(RelatedMinimumQty,0) > 0 or isnull(RelatedMaximumQty,0) > 0)";
                cmd.CommandText = sqlstr;

                MyAdapter = new SqlDataAdapter(cmd);

                m_con.Open();

                MyAdapter.Fill(MyDataSet, "RelQtyConstraint");

                m_con.Close();

                NewRows = MyDataSet.Tables["RelQtyConstraint"].Rows;

                // For each limited relationship type, checks every entity on the canvas. The
                // number of relationships of that type where the entity is the base or the related
                // end is compared against the limits for that end.
                foreach (DataRow myrow in NewRows)
                {
                    int TempCntBaseEqual=0;
                    int TempCntRelatedEqual=0;
                    int old_count = canvas1.getGoeItemsCount();
                    for(int TempCounter=0;TempCounter<old_count;TempCounter++)
                    {
                        // The counters restart for each entity, so the counts refer to a single
                        // entity and not to the whole canvas.
                        TempCntBaseEqual = 0;
                        TempCntRelatedEqual = 0;
                        // Items with no positive EntityTypeID, such as relationships, are not
                        // counted as participants.
                        if (canvas1.GetItem(TempCounter).EntityTypeID <= 0) continue;
                        int old_rel_count = canvas1.getGoeItemsCount();
                    
                        // Scans every canvas item again, and matches relationships of this type
                        // whose BaseEntityKey or RelatedEntityKey equals the current entity's key.
                        for (int rel_counter=0;rel_counter<old_rel_count;rel_counter++) 
                        {
                            if (canvas1.GetItem(rel_counter).RelationshipTypeID == (int)myrow[0])
                            {
                                if(canvas1.getGeoKey(TempCounter)==canvas1.GetItem(rel_counter).BaseEntityKey)
                                    TempCntBaseEqual++;
                                if(canvas1.getGeoKey(TempCounter)==canvas1.GetItem(rel_counter).RelatedEntityKey)
                                    TempCntRelatedEqual++;
                            }
                        }

                        // The base limits apply only to entities of the base type (column 6). For
                        // example, a minimum of 1 reports every base-type entity that has no such
                        // relationship.
                        if ((int)myrow[2]>0)
                            if (TempCntBaseEqual < (int)myrow[2] && canvas1.GetItem(TempCounter).EntityTypeID == (int)myrow[6])
                            {
                                cntError++;
                                strErrors = strErrors + cntError + ". تعداد شرکت موجودیت " + canvas1.GetItem(TempCounter).Name + " به عنوان موجودیت پایه در ارتباط " + (string)myrow[1] + " از حداقل تعداد مجاز (" + (int)myrow[2] + ") کمتر است." + Environment.NewLine;
                            }
                        if ((int)myrow[3]>0)
                            if (TempCntBaseEqual > (int)myrow[3] && canvas1.GetItem(TempCounter).EntityTypeID == (int)myrow[6])
                            {
                                cntError++;
                                strErrors = strErrors + cntError + ". تعداد شرکت موجودیت " + canvas1.GetItem(TempCounter).Name + " به عنوان موجودیت پایه در ارتباط " + (string)myrow[1] + " از حداکثر تعداد مجاز (" + (int)myrow[3] + ") بیشتر است." + Environment.NewLine;
                            }
                        // The related-end limits apply only to entities of the related type
                        // (column 7). They follow the same min/max rules as the base end.
                        if ((int)myrow[4]>0)
                            if (TempCntRelatedEqual < (int)myrow[4] && canvas1.GetItem(TempCounter).EntityTypeID == (int)myrow[7])
                            {
                                cntError++;
                                strErrors = strErrors + cntError + ". تعداد شرکت موجودیت " + canvas1.GetItem(TempCounter).Name + " به عنوان موجودیت مرتبط در ارتباط " + (string)myrow[1] + " از حداقل تعداد مجاز (" + (int)myrow[4] + ") کمتر است." + Environment.NewLine;
                            }
                        if ((int)myrow[5] > 0)
                            if (canvas1.GetItem(TempCounter).EntityTypeID == (int)myrow[7])
                            {
                                if (TempCntRelatedEqual > (int)myrow[5])
                                {
                                    cntError++;
                                    strErrors = strErrors + cntError + ". تعداد شرکت موجودیت " + canvas1.GetItem(TempCounter).Name + " به عنوان موجودیت مرتبط در ارتباط " + (string)myrow[1] + " از حداکثر تعداد مجاز (" + (int)myrow[5] + ") بیشتر است." + Environment.NewLine;
                                }
                            }


                    }


                }
                // The text keeps its final newline; the caller trims it.
                return strErrors;
            }
            /// <summary>
            /// Runs ValidateModel and shows the numbered errors in an error-report dialog, or a
            /// message box when the trimmed result is empty.
            /// </summary>
            private void btnValidateModel_Click(object sender, EventArgs e)
            {
                String strErrors = ValidateModel();
                if (strErrors.Trim() != "")
                {
                    frmErrorReport frm = new frmErrorReport();
                    frm.txtErrorList.Text = strErrors.Trim();

                    DialogResult Result = frm.ShowDialog();
                }
                else
                    Routines.ShowMessageBoxFa("در طی اعتبارسنجی خطایی یافت نشد.", "عدم وجود خطا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            private void btnRecentModels_Click(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// Starts a new, unnamed model, and first asks whether to save unsaved changes.
            /// </summary>
            private void btnNew_Click(object sender, EventArgs e)
            {
                // The prompt appears only in Add or Edit mode with pending changes. Cancel aborts,
                // and No discards the changes.
                if ((formmode == FormMode.Add || formmode == FormMode.Edit) && IsChanged)
                {
                    DialogResult dr = Routines.ShowMessageBoxFa("آیا تغییرات در نمودار کنونی را ذخیره می کنید؟", "جدید", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Cancel) return;
                    if (dr == DialogResult.Yes)
                    {
                        this.mnuSave_Click(sender, e);
                        // When saving was chosen but IsSaved is false afterwards, the new model is
                        // not started, so the unsaved diagram is kept.
                        if (!this.IsSaved) return;
                    }

                }
                // The mode is switched to Add before EnDisControls runs, so the controls are
                // enabled for the new mode.
                this.formmode = FormMode.Add;
                this.EnDisControls();
                this.CurModelTypeID = this.FixedModelTypeID;
                // A FixedModelTypeID of -1 means no type is fixed, so the type comes from
                // GetModelTypeID instead.
                if (CurModelTypeID == (-1)) CurModelTypeID = this.GetModelTypeID();
                this.Clear();
                this.txtName.Text = "بدون نام";
                this.IsChanged = false;
                this.SelectEntity(1, 1);

            }
        #endregion


	}
}
