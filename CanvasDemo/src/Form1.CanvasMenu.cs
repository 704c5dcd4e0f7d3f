/*
 * Loads the five most recent models into menu buttons and reopens one when clicked, forwards
 * editing, selection, zoom and drawing commands to the canvas control canvas1, and opens dialogs
 * that edit the colours, size, properties and condition of canvas items. Each recent-model button
 * keeps its model ID in Tag, with -1 marking an empty slot; MakeRecentModelsMenu writes the Tags
 * and the click handlers pass them to FillData. Most handlers change canvas items and then call
 * RefreshItemsList and a canvas redraw, so the item list and the drawing stay in step. The
 * property and condition dialogs each act on the first selected item that qualifies and then stop.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.AdvTree;
using System.Data;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Collections;
using CanvasControl;
using Jalsario.Controls;
using PrileNix.Common.Control;
using PrileNix.Common;

namespace CanvasDemo
{
    public partial class Form1 : DevComponents.DotNetBar.Office2007Form
    {
        //-----------------------------------------------------
        private void MakeRecentModelsMenu()
        {
            // Fills btnRecentModel1 to 5 from the recent-models table joined to the models table.
            // Because the query sorts on the recent-models ID descending, the newest row comes
            // first and lands on button 1. The connection is opened just before Fill and closed
            // right after it.
            SqlConnection cnConnection = null;
            cnConnection = new SqlConnection(strAccessConn);

            SqlCommand cmCommand = new SqlCommand();
            cmCommand.Connection = cnConnection;
            DataSet dsDataSet = new DataSet();
            string strSelect;

            // The loop below reads columns by position. Column 0 must stay the model ID, an int,
            // and column 1 the Name, a string; reordering the select list would break the casts in
            // the switch.
            strSelect = "Select top 5 tblBelrovioModel.ID as ID,Name,tblBelrovioModelRecentModels.ID as RecentModelID from tblBelrovioModel Inner Join tblBelrovioModelRecentModels On tblBelrovioModel.ID=tblBelrovioModelRecentModels.ModelID Order by tblBelrovioModelRecentModels.ID Desc";
            cmCommand.CommandText = strSelect;
            SqlDataAdapter daDataAdapter = new SqlDataAdapter(cmCommand);

            cnConnection.Open();
            daDataAdapter.Fill(dsDataSet, "RecentModels");
            cnConnection.Close();

            DataRowCollection drc = dsDataSet.Tables["RecentModels"].Rows;
            
            // All five buttons are hidden and tagged -1 before filling. Buttons filled by an
            // earlier call that returned more rows therefore do not linger, and the all -1 test
            // below can detect an empty result.
            btnRecentModel1.Visible = false;
            btnRecentModel2.Visible = false;
            btnRecentModel3.Visible = false;
            btnRecentModel4.Visible = false;
            btnRecentModel5.Visible = false;
            btnRecentModel1.Tag = -1;
            btnRecentModel2.Tag = -1;
            btnRecentModel3.Tag = -1;
            btnRecentModel4.Tag = -1;
            btnRecentModel5.Tag = -1;
            int counter = 0;
            // counter maps the n-th row to the n-th button. TOP 5 caps the rows at five, so the
            // default branch is never reached by this query.
            foreach (DataRow dr in drc)
            {
                counter++;
                switch (counter)
                {
                    case 1:
                        // Only button 1 is re-enabled, because the empty-result branch below
                        // disables only button 1. A later call that finds rows must undo that.
                        btnRecentModel1.Enabled = true;
                        btnRecentModel1.Visible = true;
                        // The direct casts need a non-null string Name and an int ID. A DBNull in
                        // either column throws InvalidCastException.
                        btnRecentModel1.Text = (string)dr[1];
                        btnRecentModel1.Tag = (int)dr[0];
                        break;
                    case 2:
                        btnRecentModel2.Visible = true;
                        btnRecentModel2.Text = (string)dr[1];
                        btnRecentModel2.Tag = (int)dr[0];
                        break;
                    case 3:
                        btnRecentModel3.Visible = true;
                        btnRecentModel3.Text = (string)dr[1];
                        btnRecentModel3.Tag = (int)dr[0];
                        break;
                    case 4:
                        btnRecentModel4.Visible = true;
                        btnRecentModel4.Text = (string)dr[1];
                        btnRecentModel4.Tag = (int)dr[0];
                        break;
                    case 5:
                        btnRecentModel5.Visible = true;
                        btnRecentModel5.Text = (string)dr[1];
                        btnRecentModel5.Tag = (int)dr[0];
                        break;
                    default:
                        break;
                }

            }

            // Every Tag still at -1 means the query returned no rows. Button 1 is then shown
            // disabled with one of two placeholder texts: FixedModelTypeID 1 picks the first and
            // any other value picks the second. This keeps the menu from appearing empty.
            if ((int)btnRecentModel1.Tag == -1 && (int)btnRecentModel2.Tag == -1 && (int)btnRecentModel3.Tag == -1 &&
                (int)btnRecentModel4.Tag == -1 && (int)btnRecentModel5.Tag == -1)
            {
                if (FixedModelTypeID == 1)
                    btnRecentModel1.Text = "هیچ فرآیند";
                else
                    btnRecentModel1.Text = "هیچ نمودار";
                btnRecentModel1.Tag = -1;
                btnRecentModel1.Visible = true;
                btnRecentModel1.Enabled = false;
            }
        }
        /// <summary>
        /// Each of the five handlers reads the model ID that MakeRecentModelsMenu put in its
        /// button's Tag and loads that model through FillData. The unboxing cast needs Tag to hold
        /// an int, which MakeRecentModelsMenu ensures by setting every Tag to -1 or a row ID.
        /// </summary>
        private void mnuRecentModel1_Click(object sender, System.EventArgs e)
        {
            int modelID = (int)btnRecentModel1.Tag;
            FillData(modelID);
        }
        private void mnuRecentModel2_Click(object sender, System.EventArgs e)
        {
            int modelID = (int)btnRecentModel2.Tag;
            FillData(modelID);
        }
        private void mnuRecentModel3_Click(object sender, System.EventArgs e)
        {
            int modelID = (int)btnRecentModel3.Tag;
            FillData(modelID);
        }
        private void mnuRecentModel4_Click(object sender, System.EventArgs e)
        {
            int modelID = (int)btnRecentModel4.Tag;
            FillData(modelID);
        }
        private void mnuRecentModel5_Click(object sender, System.EventArgs e)
        {
            int modelID = (int)btnRecentModel5.Tag;
            FillData(modelID);
        }
        private void cMenuCanvas_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuUndo_Click(object sender, System.EventArgs e)
        {
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuSelect_Click(object sender, System.EventArgs e)
        {
            canvas1.StartSelection();
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuSelectAll_Click(object sender, System.EventArgs e)
        {
            // SelectAll receives the canvas height first and the width second. RefreshGraph then
            // redraws the canvas so the new selection shows.
            canvas1.SelectAll(canvas1.Height, canvas1.Width);
            canvas1.RefreshGraph();
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuZoomIn_Click(object sender, System.EventArgs e)
        {
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuZoomOut_Click(object sender, System.EventArgs e)
        {
            canvas1.ZoomOut(2);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuChangeBorderColor_Click(object sender, System.EventArgs e)
        {
            // iCounter counts recoloured items so that canvas1.AddModel runs once per command,
            // just before the first change. If no selected item can be recoloured, AddModel is not
            // called at all.
            int iCounter = 0;

            // With nothing selected, no dialog opens. Cancelling the dialog returns before any
            // item or the selection is touched.
            if (canvas1.GetSelectedItemsCont() > 0)
            {
                ColorDialog cdBorderColor = new ColorDialog();
                if (cdBorderColor.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                Color thisBorderColor = cdBorderColor.Color;
                int[] lstSelected = canvas1.GetSelected();
                foreach (int i in lstSelected)
                {
                    CanvasItem temp = canvas1.GetItem(i);
                    // Items with HasFixedBorderColor keep their colour. Example: three items are
                    // selected and one is fixed. AddModel runs once on the first free item, two
                    // items get the new Icolor, and iCounter ends at 2.
                    if (!temp.HasFixedBorderColor)
                    {
                        if (iCounter == 0) canvas1.AddModel();
                        iCounter++;
                        temp.Icolor = thisBorderColor;
                    }
                }
                // After recolouring, the selection is cleared and the item list is rebuilt.
                // Invalidate followed by Update repaints the canvas at once instead of waiting for
                // the next paint message.
                canvas1.DeselectAll();
                RefreshItemsList();
                canvas1.Invalidate();
                canvas1.Update();
            }
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuChangeFillColor_Click(object sender, System.EventArgs e)
        {
            // Follows the same pattern as the border colour command. Here an item must also have
            // HasFillColor, so an item without a fill is never given one, and HasFixedFillColor
            // items are skipped.
            int iCounter=0;
            if (canvas1.GetSelectedItemsCont() > 0)
            {
                ColorDialog cdFillColor = new ColorDialog();
                if (cdFillColor.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                Color thisFillColor = cdFillColor.Color;
              
                int[] lstSelected = canvas1.GetSelected();
                foreach (int ii in lstSelected)
                {
                    CanvasItem temp = canvas1.GetItem(ii);
                    // Example: of four selected items, one has no fill and one has a fixed fill.
                    // AddModel runs once, and two items get the new Fcolor.
                    if (!temp.HasFixedFillColor&&temp.HasFillColor )
                    {
                        if (iCounter == 0) canvas1.AddModel();
                        iCounter++;
                        temp.Fcolor = thisFillColor;
                    }
                }
                canvas1.DeselectAll();
                RefreshItemsList();
                canvas1.Invalidate();
                canvas1.Update();
            }
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuCopy_Click(object sender, System.EventArgs e)
        {
            canvas1.CopyItems();
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuPaste_Click(object sender, System.EventArgs e)
        {
            // Pasting adds items, so the canvas is redrawn and the item list is rebuilt to include
            // them.
            canvas1.PasteItems();
            canvas1.RefreshGraph();
            RefreshItemsList();
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuCut_Click(object sender, System.EventArgs e)
        {
            canvas1.CutItems();
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuDeleteSelection_Click(object sender, System.EventArgs e)
        {
            // The item list is rebuilt so that deleted items drop out of it.
            canvas1.DeleteSelected();
            RefreshItemsList();
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuMove_Click(object sender, System.EventArgs e)
        {
            canvas1.StartMoving();
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu00_Click(object sender, System.EventArgs e)
        {
            // Each mnuNM handler passes the two digits of its name to StartGraph, with N from 0 to
            // 9 and M 0 or 1. For example, mnu21 calls StartGraph(2, 1).
            StartGraph(0, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu01_Click(object sender, System.EventArgs e)
        {
            StartGraph(0, 1);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu10_Click(object sender, System.EventArgs e)
        {
            StartGraph(1, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu11_Click(object sender, System.EventArgs e)
        {
            StartGraph(1, 1);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu20_Click(object sender, System.EventArgs e)
        {
            StartGraph(2, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu21_Click(object sender, System.EventArgs e)
        {
            StartGraph(2, 1);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu30_Click(object sender, System.EventArgs e)
        {
            StartGraph(3, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu31_Click(object sender, System.EventArgs e)
        {
            StartGraph(3, 1);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu40_Click(object sender, System.EventArgs e)
        {
            StartGraph(4, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu41_Click(object sender, System.EventArgs e)
        {
            StartGraph(4, 1);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu50_Click(object sender, System.EventArgs e)
        {
            StartGraph(5, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu51_Click(object sender, System.EventArgs e)
        {
            StartGraph(5, 1);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu60_Click(object sender, System.EventArgs e)
        {
            StartGraph(6, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu61_Click(object sender, System.EventArgs e)
        {
            StartGraph(6, 1);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu70_Click(object sender, System.EventArgs e)
        {
            StartGraph(7, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu71_Click(object sender, System.EventArgs e)
        {
            StartGraph(7, 1);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu80_Click(object sender, System.EventArgs e)
        {
            StartGraph(8, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu81_Click(object sender, System.EventArgs e)
        {
            StartGraph(8, 1);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu90_Click(object sender, System.EventArgs e)
        {
            StartGraph(9, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnu91_Click(object sender, System.EventArgs e)
        {
            StartGraph(9, 1);
        }
        private void DrawEntityBorder(int X, int Y)
        {
        }
        private void SelectEntity(int X, int Y)
        {
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void Form1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void btn01_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void Form1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void Form1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SelectEntity(e.X, e.Y);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void btnModelTypes_Click(object sender, System.EventArgs e)
        {
            // The model-type window is opened without blocking, through Show rather than
            // ShowDialog, so this form stays usable while it is open. It receives the connection
            // string and the current CurModelTypeID before FillData runs.
            frmModelType frmModelType = new frmModelType();
            frmModelType.strAccessConn = strAccessConn;
            frmModelType.FillData(CurModelTypeID);
            frmModelType.Show();
        }
        private void txtName_TextChanged(object sender, System.EventArgs e)
        {
            // Any edit to txtName marks the model as having unsaved changes through IsChanged.
            IsChanged = true;
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void Form1_Activated(object sender, System.EventArgs e)
        {
            // Activated fires each time the form regains focus, so the entity type data and the
            // entities panel are reloaded on every return to this form.
            FillEntityTypesInfo();
            InitEntitiesPanel();
            SelectEntity(1, 1);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuItemResize_Click(object sender, System.EventArgs e)
        {
            // The item under the stored CanvasX, CanvasY point is the one resized. Only an index
            // of 0 or more is acted on; otherwise nothing happens.
            int itemindex = canvas1.GetClickedItemIndex(CanvasX, CanvasY);
            if (itemindex >= 0)
            {
                CanvasItem ci = canvas1.GetItem(itemindex);
                frmResize frmReSize = new frmResize();
                if (frmReSize.ShowDialog() == DialogResult.OK)
                {
                    // A value of 0 or 1 ends the command. A value of 1 would leave the size
                    // unchanged, and 0 would give a factor of 0 when increasing or an infinite
                    // factor from 1/0 when decreasing.
                    if (frmReSize.nudResize.Value == 0 || frmReSize.nudResize.Value == 1)
                        return;

                    // Increase scales by the entered value and decrease by its reciprocal. For
                    // example, 4 gives resizeBy(4) or resizeBy(0.25). Math.Abs makes a negative
                    // entry act like its positive value, so -4 behaves as 4.
                    if (frmReSize.optIncrease.Checked)
                        ci.resizeBy((float)Math.Abs(frmReSize.nudResize.Value));
                    else
                        ci.resizeBy((float)Math.Abs(1d / (float)frmReSize.nudResize.Value));
                    canvas1.RefreshGraph();
                }
            }
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuR00_Click(object sender, System.EventArgs e)
        {
            // Each mnuRNM handler passes N, M and a fixed 0 to RStartGraph. For example, mnuR31
            // calls RStartGraph(3, 1, 0).
            RStartGraph(0, 0, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuR01_Click(object sender, System.EventArgs e)
        {
            RStartGraph(0, 1, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuR10_Click(object sender, System.EventArgs e)
        {
            RStartGraph(1, 0, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuR11_Click(object sender, System.EventArgs e)
        {
            RStartGraph(1, 1, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuR20_Click(object sender, System.EventArgs e)
        {
            RStartGraph(2, 0, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuR21_Click(object sender, System.EventArgs e)
        {
            RStartGraph(2, 1, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuR30_Click(object sender, System.EventArgs e)
        {
            RStartGraph(3, 0, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuR31_Click(object sender, System.EventArgs e)
        {
            RStartGraph(3, 1, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuR40_Click(object sender, System.EventArgs e)
        {
            RStartGraph(4, 0, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuR41_Click(object sender, System.EventArgs e)
        {
            RStartGraph(4, 1, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuR50_Click(object sender, System.EventArgs e)
        {
            RStartGraph(5, 0, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuR51_Click(object sender, System.EventArgs e)
        {
            RStartGraph(5, 1, 0);
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuProperty_Click(object sender, System.EventArgs e)
        {
            // The specification dialog opens for the first selected item whose EntityTypeID is
            // above 0, and the break after it leaves other selected items unedited. The list and
            // canvas are refreshed even when no item qualified or the dialog was cancelled.
            int[] itemsSelected = canvas1.GetSelected();
            foreach (int i in itemsSelected)
            {
                CanvasItem ci = canvas1.GetItem(i);
                if (ci.EntityTypeID > 0)
                {
                    frmSpec frmSpecification = new frmSpec();
                    frmSpecification.txtName.Text = ci.Name;
                    frmSpecification.txtDesc.Text = ci.Description;
                    // Every control whose name contains "Property" is hidden first: labels and
                    // editors of all slots. Only the slots filled below become visible again.
                    foreach (Control cnt in frmSpecification.Controls)
                    {
                        if (cnt.Name.Contains("Property"))
                            cnt.Visible = false;
                    }
                    ArrayList properties = new ArrayList();
                    properties = ci.GetProperties();
                    // The separator line hLineNonFixed appears only when the item has at least one
                    // property.
                    if (properties.Count > 0)
                        frmSpecification.hLineNonFixed.Visible = true;
                    else
                        frmSpecification.hLineNonFixed.Visible = false;
                    // The dialog has numbered slots 1 to 10, so any property after the tenth is
                    // neither shown nor edited. Index i1 maps to the control suffix i1 + 1, so
                    // i1 = 0 fills lblProperty1 and txtProperty1.
                    for (int i1 = 0; i1 < properties.Count && i1 < 10; i1++)
                    {
                        // For each slot, every dialog control is scanned and matched by name.
                        // lblPropertyN is shown for every property. At most one editor is shown,
                        // chosen by TypeID: 1 is txtProperty, 2 ddpProperty (DUCDatePicker), 3
                        // dhpProperty (DUCHourPicker), 4 dtpProperty (DUCTimePicker) and 5
                        // dopProperty (AxAtashSelector). A property with any other TypeID gets a
                        // label and no editor.
                        foreach (Control cnt in frmSpecification.Controls)
                        {
                            if (cnt.Name == "lblProperty" + (i1 + 1))
                            {
                                cnt.Visible = true;
                                cnt.Text = ((EntityProperty)properties[i1]).Caption;
                            }
                            else if (cnt.Name == "txtProperty" + (i1 + 1) && ((EntityProperty)properties[i1]).TypeID == 1)
                            {
                                cnt.Visible = true;
                                cnt.Text = ((EntityProperty)properties[i1]).PropertyValue;
                            }
                            else if (cnt.Name == "ddpProperty" + (i1 + 1) && ((EntityProperty)properties[i1]).TypeID == 2)
                            {
                                cnt.Visible = true;
                                string propValue = ((EntityProperty)properties[i1]).PropertyValue;
                                // A non-blank date value is split on '/' and its three parts go to
                                // SetParsDate in order. Fewer than three parts throws
                                // IndexOutOfRangeException, and a non-numeric part throws from
                                // Convert.ToInt16. A blank value empties the picker.
                                if (propValue.Trim() != "")
                                {
                                    string[] dte = propValue.Split('/');
                                    ((DUCDatePicker)cnt).RdDate.SetParsDate(Convert.ToInt16(dte[0]), Convert.ToInt16(dte[1]), Convert.ToInt16(dte[2]));
                                }
                                else
                                    ((DUCDatePicker)cnt).RdDate.SetEmpty();
                            }
                            else if (cnt.Name == "dhpProperty" + (i1 + 1) && ((EntityProperty)properties[i1]).TypeID == 3)
                            {
                                cnt.Visible = true;
                                // A blank hour value is shown as "00:00". Any other value is
                                // passed to the picker as it is.
                                if (((EntityProperty)properties[i1]).PropertyValue.Trim() == "")
                                    ((DUCHourPicker)cnt).ValueString = "00:00";
                                else
                                    ((DUCHourPicker)cnt).ValueString = ((EntityProperty)properties[i1]).PropertyValue;
                            }
                            else if (cnt.Name == "dtpProperty" + (i1 + 1) && ((EntityProperty)properties[i1]).TypeID == 4)
                            {
                                cnt.Visible = true;
                                // A blank value leaves the time picker at whatever value it
                                // already holds. Otherwise the text must parse as an Int16.
                                if (((EntityProperty)properties[i1]).PropertyValue.Trim() != "")
                                    ((DUCTimePicker)cnt).Value = Convert.ToInt16(((EntityProperty)properties[i1]).PropertyValue);
                            }
                            else if (cnt.Name == "dopProperty" + (i1 + 1) && ((EntityProperty)properties[i1]).TypeID == 5)
                            {
                                // The selector's views come from DopViews at the same index. An
                                // empty entry gives empty view names, and an entry "X" gives
                                // "XMajor" and "XMinor".
                                cnt.Visible = true;
                                // frmSpec's selectors are AxAtashSelectors: they list the views that
                                // mnuItemProperty gives the same slot, through OleConnectionString.
                                ((AxAtashControls.AxAtashSelector)cnt).OLEConnectionString = OleConnectionString;
                                ((AxAtashControls.AxAtashSelector)cnt).ViewMajor = DopViews[i1] == "" ? "" : DopViews[i1] + "Major";
                                ((AxAtashControls.AxAtashSelector)cnt).ViewMinor = DopViews[i1] == "" ? "" : DopViews[i1] + "Minor";
                                // A blank value sets the selector ID to -1. Otherwise the value
                                // must parse as an Int16.
                                if (((EntityProperty)properties[i1]).PropertyValue.Trim() != "")
                                    ((AxAtashControls.AxAtashSelector)cnt).ID = Convert.ToInt16(((EntityProperty)properties[i1]).PropertyValue);
                                else
                                    ((AxAtashControls.AxAtashSelector)cnt).ID = -1;
                            }
                        }
                    }
                    // Changes are written back only on OK. Cancel leaves the item's name,
                    // description and properties as they were.
                    if (frmSpecification.ShowDialog() == DialogResult.OK)
                    {
                        ci.Name = frmSpecification.txtName.Text;
                        ci.Description = frmSpecification.txtDesc.Text;
                        ArrayList returnedProperties = new ArrayList();
                        // Properties beyond the tenth have no slot, so they are returned as they
                        // are.
                        for (int i1 = 0; i1 < properties.Count; i1++)
                        {
                            EntityProperty tPro = new EntityProperty();
                            tPro = (EntityProperty)properties[i1];
                            // Each property is read back from the editor whose name and TypeID
                            // match its slot. A property with no matching editor, including
                            // TypeIDs outside 1 to 5 and any beyond the tenth slot, keeps its
                            // loaded value.
                            foreach (Control cnt in frmSpecification.Controls)
                            {
                                if (cnt.Name == "txtProperty" + (i1 + 1) && ((EntityProperty)properties[i1]).TypeID == 1)
                                {
                                    tPro.PropertyValue = cnt.Text;
                                }
                                else if (cnt.Name == "ddpProperty" + (i1 + 1) && ((EntityProperty)properties[i1]).TypeID == 2)
                                {
                                    // An empty date picker is stored as an empty string; otherwise
                                    // its ParsDate text is stored. This is the form the loader
                                    // splits on '/'.
                                    if (((DUCDatePicker)cnt).RdDate.IsEmpty)
                                        tPro.PropertyValue = "";
                                    else
                                        tPro.PropertyValue = ((DUCDatePicker)cnt).RdDate.ParsDate;
                                }
                                else if (cnt.Name == "dhpProperty" + (i1 + 1) && ((EntityProperty)properties[i1]).TypeID == 3)
                                {
                                    // A blank hour is stored as "00:00", matching the default
                                    // shown on load.
                                    if (((DUCHourPicker)cnt).ValueString.Trim() == "")
                                        tPro.PropertyValue = "00:00";
                                    else
                                        tPro.PropertyValue = ((DUCHourPicker)cnt).ValueString;
                                }
                                else if (cnt.Name == "dtpProperty" + (i1 + 1) && ((EntityProperty)properties[i1]).TypeID == 4)
                                {
                                    // The time is stored as the picker's numeric Value in text,
                                    // which the loader parses back with Convert.ToInt16.
                                    tPro.PropertyValue = ((DUCTimePicker)cnt).Value.ToString();
                                }
                                else if (cnt.Name == "dopProperty" + (i1 + 1) && ((EntityProperty)properties[i1]).TypeID == 5)
                                {
                                    // An unset selector is stored as an empty string, which the
                                    // loader turns back into ID -1.
                                    if (((AxAtashControls.AxAtashSelector)cnt).IsNull)
                                        tPro.PropertyValue = "";
                                    else
                                        tPro.PropertyValue = ((AxAtashControls.AxAtashSelector)cnt).ID.ToString();
                                }
                            }
                            returnedProperties.Add(tPro);
                        }
                        // The returned list keeps the original order and count, so every property
                        // index still lines up with its slot the next time the dialog opens.
                        ci.SetProperties(returnedProperties);
                    }
                    // Only the first qualifying item is edited, even when several are selected.
                    break;
                }
            }
            RefreshItemsList();
            canvas1.RefreshGraph();
        }
        // #*****##*****##*****##*****##*****##*****##*****##*****##*****##*****# 
        private void mnuApplyCondition_Click(object sender, System.EventArgs e)
        {
            // Only the first selected item with RelationshipTypeID above 0 and CanBeConditional
            // set is edited; the break below ends the loop after it.
            int[] itemsSelected = canvas1.GetSelected();
            foreach (int i in itemsSelected)
            {
                CanvasItem ci = canvas1.GetItem(i);
                if (ci.RelationshipTypeID > 0 && ci.CanBeConditional)
                {
                    frmCondition frmCondition = new frmCondition();
                    frmCondition.strAccessConn = strAccessConn;
                    // cmbCondition and cmbConditionHide are filled in parallel, so index k of the
                    // visible names lines up with index k of the hidden IDs. The alternative pair
                    // works the same way, and all four lists are cleared first so no entries
                    // remain from the designer.
                    frmCondition.cmbCondition.Items.Clear();
                    frmCondition.cmbConditionHide.Items.Clear();
                    frmCondition.cmbAlternative.Items.Clear();
                    frmCondition.cmbAlternativeHide.Items.Clear();

                    SqlConnection cnConnection = null;
                    cnConnection = new SqlConnection(strAccessConn);

                    SqlCommand cmCommand = new SqlCommand();
                    cmCommand.Connection = cnConnection;
                    DataSet dsDataSet = new DataSet();
                    string strSelect;

                    // Conditions are sorted by name, so both parallel lists share that order.
                    strSelect = "Select ID,Name from tblBelrovioCondition Order By Name";
                    cmCommand.CommandText = strSelect;
                    SqlDataAdapter daDataAdapter = new SqlDataAdapter(cmCommand);

                    cnConnection.Open();
                    daDataAdapter.Fill(dsDataSet, "Conditions");
                    cnConnection.Close();

                    DataRowCollection drc = dsDataSet.Tables["Conditions"].Rows;

                    foreach (DataRow dr in drc)
                    {
                        frmCondition.cmbCondition.Items.Add((string)dr[1]);
                        frmCondition.cmbConditionHide.Items.Add((int)dr[0]);
                    }

                    //--------------------------
                    frmCondition.cmbCondition.SelectedIndex = -1;
                    frmCondition.cmbAlternative.SelectedIndex = -1;
                    if (ci.ConditionID > 0)
                    {
                        // Setting the hidden combo's Text to the ID string, for example "7",
                        // selects the item with that exact text, and its index is copied to the
                        // visible combo. An ID not found in the list leaves both at -1, so no
                        // condition shows as chosen.
                        frmCondition.cmbConditionHide.Text = ci.ConditionID + "";
                        frmCondition.cmbCondition.SelectedIndex = frmCondition.cmbConditionHide.SelectedIndex;
                        // The alternative is restored the same way through cmbAlternativeHide, but
                        // only when AlternativeSequence is above 0.
                        if (ci.AlternativeSequence > 0)
                        {
                            frmCondition.cmbAlternativeHide.Text = ci.AlternativeSequence + "";
                            frmCondition.cmbAlternative.SelectedIndex = frmCondition.cmbAlternativeHide.SelectedIndex;
                        }
                    }

                    // On OK with no condition chosen, ConditionID becomes -1 and
                    // AlternativeSequence is left as it was. With a condition chosen, the ID is
                    // read from the hidden list at the visible index.
                    if (frmCondition.ShowDialog() == DialogResult.OK)
                    {
                        if (frmCondition.cmbCondition.SelectedIndex >= 0)
                        {
                            // Example: the visible index is 2, so ConditionID is taken from
                            // cmbConditionHide.Items[2]. The alternative is read the same way, or
                            // set to -1 when none is chosen.
                            ci.ConditionID = (int)frmCondition.cmbConditionHide.Items[frmCondition.cmbCondition.SelectedIndex];
                            if (frmCondition.cmbAlternative.SelectedIndex >= 0)
                                ci.AlternativeSequence = (int)frmCondition.cmbAlternativeHide.Items[frmCondition.cmbAlternative.SelectedIndex];
                            else ci.AlternativeSequence = -1;
                        }
                        else
                            ci.ConditionID = -1;
                    }
                    // The item is deselected whether the dialog returned OK or was cancelled.
                    ci.select(false);
                    break;
                }
            }
            // The item list and canvas are refreshed even when no selected item qualified.
            RefreshItemsList();
            canvas1.RefreshGraph();
        }
    }
}
