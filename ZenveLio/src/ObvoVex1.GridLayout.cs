/*
 * Lays out the report grids and drives the in-cell editors of the report control. Query parameters
 * reach the SQL either through the parameter panel (ShowParmetersInGrid) or as a property string
 * that GetParamFromPropertyStr substitutes into the query text. AlignFlexes copies per-column
 * alignment and width from tblObvoVexLayout or tblObvoVexTranspose into flexColumnsArray or
 * flexTMPColumnsArray, and from there onto flxMain or flxTranspose. Each floating editor follows
 * one pattern: an Init method moves it over the current cell of flxMain, keeps the column index in
 * its Tag and calls InvisibleAllFloating, so at most one editor is shown. Their key events go on
 * to FloatControl_KeyDown and FloatControl_KeyPress together with flxMain.Col.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FormExecuter;
using FormExecuter.Classes;
using MSHierarchicalFlexGridLib;
using AxMSHierarchicalFlexGridLib;

namespace ZenveLio
{
    public partial class ObvoVex1 : UserControl
    {
        /// <summary>
        /// Fits the parameter panel to the control's width and gives it the report ID and the
        /// unfilled query. The result of the panel's View is returned unchanged.
        /// </summary>
        private bool ShowParmetersInGrid()
        {
            AtashParameters1.Width = this.Width;
            AtashParameters1.CancelVisible = CancelVisible;
            return AtashParameters1.View(this_ID, localEQuery);
        }

        private bool GetParamFromPropertyStr(ref string srcSQL, string PropertyStr)
        {
            string valueText;
            // rssqlCommon1 is a shared recordset of DtEn. The using block disposes it when the
            // method leaves, including through the early return false.
            using (FormExecuter.Classes.ADORecordSet rssqlCommon1 = DtEn.rssqlCommon1)
            {
                rssqlCommon1.Source = "Select * from tblObvoVexParameter Where ReportID =" + this_ID + "  ORDER BY ParameterID desc";
                rssqlCommon1.Open();
                if (rssqlCommon1.RecordCount > 0)
                {
                    while (rssqlCommon1.EOF() == false)
                    {
                        string paramID = "@" + rssqlCommon1.Fields("ParameterID").ToString();
                        valueText = Util.Property(PropertyStr, "@" + rssqlCommon1.Fields("ParameterID").ToString());
                        if (valueText.Trim() != "")
                        {
                            // A value that is neither a number nor a quoted text (as the parameter panel gives them)
                            // goes in as quoted text, so that it cannot change the query. A value holding "@" would
                            // take a later parameter's value into it, so the query is not run.
                            if (valueText.Contains("@"))
                                return false;
                            // Values matching the pattern go in unchanged: 12, -3 and 4.50 fit the
                            // number form, and 'x' and 'O''Neil' fit the quoted form. Anything
                            // else is quoted after each single quote is doubled, so abc becomes
                            // 'abc' and O'Neil becomes 'O''Neil'. Spaces around either matched
                            // form are allowed.
                            if (!System.Text.RegularExpressions.Regex.IsMatch(valueText, @"^\s*(-?\d+(\.\d+)?|'([^']|'')*')\s*$"))
                                valueText = "'" + valueText.Replace("'", "''") + "'";
                            // Context-specific patterns such as (@5) and @5, are replaced before
                            // the bare marker, so each form gets the value in its own place.
                            srcSQL = srcSQL.Replace("(" + paramID + ")", valueText);
                            srcSQL = srcSQL.Replace(paramID + ",", valueText + ",");
                            srcSQL = srcSQL.Replace(", " + paramID + ")", ", " + valueText + ")");
                            srcSQL = srcSQL.Replace(paramID + " * ", valueText + " * ");
                            // This runs before the bare replace below. If @5 were replaced first,
                            // @@5 would become '@' plus the value, and the final '@' check would
                            // reject the query.
                            srcSQL = srcSQL.Replace("@" + paramID, valueText);
                            srcSQL = srcSQL.Replace(paramID, valueText);
                        }
                        else
                        {
                            // An empty value removes the condition instead of filtering on it.
                            // (@5)=1 becomes 1=1, @5= becomes 1=, and any other @5 becomes 1 OR
                            // ''=''. So Col = @5 turns into Col = 1 OR ''='', which holds for
                            // every row.
                            if (Util.LCase(Util.Left(srcSQL, 4)) != "exec")
                            {
                                srcSQL = srcSQL.Replace("(" + paramID + ")=1", "1=1");
                                srcSQL = srcSQL.Replace("(" + paramID + ")= 1", "1= 1");
                                srcSQL = srcSQL.Replace(paramID + "=", "1=");
                                srcSQL = srcSQL.Replace(paramID, "1 OR ''=''");
                                srcSQL = srcSQL.Replace("@" + paramID, "1 OR ''=''");
                            }
                            else
                            {
                                srcSQL = srcSQL.Replace("(" + paramID + ")=1", "1=1");
                                srcSQL = srcSQL.Replace("(" + paramID + ")= 1", "1= 1");
                                srcSQL = srcSQL.Replace(paramID + "=", "1=");
                                srcSQL = srcSQL.Replace(paramID, "1 OR ''=''");
                                srcSQL = srcSQL.Replace("@" + paramID, "1 OR ''=''");
                            }
                        }
                        rssqlCommon1.MoveNext();
                    }
                }
                rssqlCommon1.Close();
            }
            // A result above zero from Util.InStr means '@' is still present, and false is
            // returned. A marker whose ID has no row in tblObvoVexParameter is one such case.
            return Util.InStr(srcSQL, "@") <= 0;
        }

        public void MakeFlexMerged()
        {
        }

        /// <summary>
        /// Removes every child control whose name Util.getIndexFromName maps to an index of 0 or
        /// more, then resets both grids to an empty 2 by 2 shape. Any exception returns false, and
        /// controls removed before it stay removed.
        /// </summary>
        public bool setNull()
        {
            try
            {
                for (int Index = 0; Index < this.Controls.Count; Index++)
                {
                    Control d = this.Controls[Index];
                    int id1 = Util.getIndexFromName(d.Name);
                    Err.Clear();
                    if (id1 >= 0)
                    {
                        if (Err.Number == 0)
                        {
                            this.Controls.Remove(d);
                            // Remove shifts the later controls down by one place. The index steps
                            // back so the control that now sits at this position is not skipped.
                            Index--;
                        }
                    }
                }
                // Two rows and two columns is the same emptied shape that RefreshFailed leaves.
                flxMain.Rows = 2;
                flxMain.Cols = 2;
                flxMain.Clear();
                flxTranspose.Rows = 2;
                flxTranspose.Cols = 2;
                flxTranspose.Clear();
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void CalculateExprColumns()
        {
        }

        private void TreeSort(AxMSHFlexGrid inFlex, int SortCol)
        {
        }

        public void SortflxMain(int Col)
        {
        }


        /// <summary>
        /// With RetriveFromDB the layout rows for the current mode are loaded first. Loading starts
        /// at slot 1, since Refresh writes row numbers into grid column 0. Each loaded slot is
        /// marked NOT_EMPTY, and the slot after the last one gets an empty ColName. Without
        /// RetriveFromDB, the arrays as Refresh left them are applied.
        /// </summary>
        public void AlignFlexes(bool RetriveFromDB)
        {
            int tmpIndex;
            FormExecuter.Classes.ADORecordSet rstmp;

            if (RetriveFromDB)
            {
                if (isTransposedResult)
                {
                    tmpIndex = 1;
                    using (rstmp = DtEn.rssqlCommon1)
                    {
                        rstmp.Open("Select * from tblObvoVexTranspose Where ReportID = " + this_ID);
                        if (rstmp.RecordCount > 0)
                        {
                            while (!rstmp.EOF())
                            {
                                flexTMPColumnsArray[tmpIndex].ColName = "NOT_EMPTY";
                                flexTMPColumnsArray[tmpIndex].Alignment = Util.DBVal(rstmp.Fields("Alignment").ToString());
                                flexTMPColumnsArray[tmpIndex].Width = Util.DBVal(rstmp.Fields("Width").ToString());
                                tmpIndex++;
                                rstmp.MoveNext();
                            }
                        }
                        rstmp.Close();
                        flexTMPColumnsArray[tmpIndex].ColName = "";
                    }
                }
                else
                {
                    tmpIndex = 1;
                    using (rstmp = DtEn.rssqlCommon1)
                    {
                        rstmp.Open("Select * from tblObvoVexLayout Where ReportID = " + this_ID);
                        if (rstmp.RecordCount > 0)
                        {
                            while (!rstmp.EOF())
                            {
                                flexColumnsArray[tmpIndex].ColName = "NOT_EMPTY";
                                flexColumnsArray[tmpIndex].Alignment = Util.DBVal(rstmp.Fields("Alignment").ToString());
                                flexColumnsArray[tmpIndex].Width = Util.DBVal(rstmp.Fields("Width").ToString());
                                tmpIndex++;
                                rstmp.MoveNext();
                            }
                        }
                        rstmp.Close();
                        // This is written even when the report has no layout rows, so slot 1 then
                        // ends the apply loop below at once and no column is changed.
                        flexColumnsArray[tmpIndex].ColName = "";
                    }
                }
            }

            if (!isTransposedResult)
            {
                // Row 0 is made current so that CellAlignment 4 (centre-centre in the FlexGrid
                // alignment set) centres each header cell, while the column alignment governs the
                // data cells.
                flxMain.Row = 0;
                tmpIndex = 1;
                while (flexColumnsArray[tmpIndex].ColName != "" && flexColumnsArray[tmpIndex].ColName != null)
                {
                    // The grid gains columns when the array describes more than it has. With Cols
                    // 3 and slots 1 to 4 filled, Cols grows to 4 at slot 3 and to 5 at slot 4.
                    if (flxMain.Cols <= tmpIndex)
                        flxMain.Cols = tmpIndex + 1;

                    flxMain.Col = tmpIndex;
                    flxMain.CellAlignment = 4;
                    flxMain.set_ColAlignment(tmpIndex, (short)flexColumnsArray[tmpIndex].Alignment);
                    flxMain.set_ColWidth(tmpIndex, flexColumnsArray[tmpIndex].Width);
                    tmpIndex++;
                }
                // Column 0 is sized from the wider of the last row number and the heading text,
                // times 15, plus 150. A measured width of 40 gives 750. Both widths are passed to
                // Util.Max as strings, with "0" as the floor.
                flxMain.set_ColWidth(0, 15 * Util.DBVal(Util.Max(Util.Max(TextWidth((flxMain.Rows - 1).ToString()).ToString(), TextWidth("رديف").ToString()), "0")) + 150);

                // FixedCols is set only when another row and column exist besides the fixed ones,
                // so the fixed column never takes the grid's only column.
                if (flxTranspose.Cols > 1 && flxTranspose.Rows > 1)
                    flxTranspose.FixedCols = 1;
            }
            else
            {
                // In transposed mode each existing column after 0 takes its alignment and width
                // from flexTMPColumnsArray, with no terminator check. The array must hold an entry
                // for each of those columns. The current cell gets CellAlignment 7 (right-centre).
                for (tmpIndex = 1; tmpIndex <= (flxTranspose.Cols - 1); tmpIndex++)
                {
                    if (flxTranspose.Cols <= tmpIndex)
                        flxTranspose.Cols = tmpIndex + 1;
                    flxTranspose.Col = tmpIndex;
                    flxTranspose.CellAlignment = 7;
                    flxTranspose.set_ColAlignment(tmpIndex, (short)flexTMPColumnsArray[tmpIndex].Alignment);
                    flxTranspose.set_ColWidth(tmpIndex, flexTMPColumnsArray[tmpIndex].Width);
                }
                // The third candidate is the heading text that Refresh writes into column 0 of
                // flxTranspose for trees, so that heading also fits.
                flxTranspose.set_ColWidth(0, 15 * Util.DBVal(Util.Max(Util.Max(TextWidth((flxTranspose.Rows - 1).ToString()).ToString(), TextWidth("رديف").ToString()), TextWidth("سطح").ToString())) + 150);
            }
        }

        /// <summary>
        /// Measures a string for this control through Util.TextWidth. It is used to size column 0
        /// above.
        /// </summary>
        private int TextWidth(string anStr)
        {
            return Util.TextWidth(this, anStr);
        }
        
        /// <summary>
        /// This and the string helpers that follow pass their arguments straight to the same-named
        /// Util methods.
        /// </summary>
        private string Left(string anStr, int aLen)
        {
            return Util.Left(anStr, aLen);
        }
        
        private string Right(string anStr, int aLen)
        {
            return Util.Right(anStr, aLen);
        }
        
        private int Len(string anStr)
        {
            return Util.Len(anStr);
        }
        
        private int InStr(string anStr, string sndStr)
        {
            return Util.InStr(anStr, sndStr);
        }
        
        private string Mid(string anStr, int f, int len)
        {
            return Util.Mid(anStr, f, len);
        }
        
        /// <summary>
        /// Mid without a length takes everything from position f to the end, which is Len - f + 1
        /// characters. For abcdef with f = 3 that is 4 characters, cdef, counting from 1 as the
        /// rest of this class does.
        /// </summary>
        private string Mid(string anStr, int f)
        {
            return Util.Mid(anStr, f, Len(anStr) - f + 1);
        }
        
        private string Replace(string anStr, string xStr, string yStr)
        {
            return Util.Replace(anStr, xStr, yStr);
        }

        private string Trim(string anStr)
        {
            return Util.Trim(anStr);
        }

        private string UCase(string anStr)
        {
            return Util.UCase(anStr);
        }

        private string LCase(string anStr)
        {
            return Util.LCase(anStr);
        }

        private void MakeGroupBy(bool isHybrid, bool CalledManually)
        {
        }

        private void TransposeColumns()
        {
        }

        private void ExportToOfficeExcel(int rID)
        {
        }

        private bool FillExcelTemplate(AxMSHFlexGrid inFlex, string xTemplatePath)
        {
            return false;
        }

        /// <summary>
        /// Opens the quick-search dialog at the top of the grid, over the column under the mouse.
        /// If the dialog reports result 1, QuickFind searches that column for the entered text.
        /// </summary>
        private void mnuQuickSearch_Click()
        {
            int inCol;
            FormQuickSearch frmQuickSearch1 = new FormQuickSearch();
            // The column is captured first, so the one under the mouse at click time is searched.
            inCol = flxMain.MouseCol;

            System.Drawing.Point lpPoint = new System.Drawing.Point();
            lpPoint.X = 0; lpPoint.Y = 0;
            // ClientToScreen turns the control's client origin into screen coordinates. The grid
            // and frame offsets and the column's CellLeft are added to that point to place the
            // dialog.
            ClientToScreen(this.Handle, ref lpPoint);

            flxMain.Col = inCol;
            frmQuickSearch1.Left = lpPoint.X +
                             (this.flxMain.Left) +
                             this.frameMain.Left +
                             flxMain.CellLeft;

            frmQuickSearch1.Top = lpPoint.Y +
                             (this.flxMain.Top) +
                             (this.frameMain.Top);

            frmQuickSearch1.txtDesc.Text = "";
            frmQuickSearch1.ShowDialog();
            if (frmQuickSearch1.result == 1)
                QuickFind(frmQuickSearch1.txtDesc.Text, inCol);
        }

        private void MakeSum()
        {
        }

        /// <summary>
        /// Both grids take the column under the mouse as their current column before MakeSum is
        /// called, whichever grid is showing.
        /// </summary>
        private void mnuSum_Click()
        {
            flxMain.Col = flxMain.MouseCol;
            flxTranspose.Col = flxTranspose.MouseCol;
            MakeSum();
        }
        
        private void flxMain_Enter(object sender, EventArgs e)
        {
        }

        ///'*****************************floating controls******************************
        private int FlxScrollBarVerticallWidth(AxMSHFlexGrid flx)
        {
            // Adds row heights from the top; once the total plus 40 exceeds the grid height times
            // 15, the rows overflow and 240 is returned as the scroll bar width. Row heights are
            // in twips and the control height is in pixels, hence the factor 15. A 200-pixel grid
            // is 3000 twips, so 13 rows of 240 (3120 + 40) already report a bar. A grid with no
            // rows returns 0.
            int ss = 0;
            for(int i = 0; i <= flx.Rows - 1; i++)
            {
                ss = ss + flx.get_RowHeight(i);
                if (ss + 40 > flx.Height * 15)
                {
                    return 240;  //' ScrollBars.System.Windows.Forms.ScrollBars.Vertical
                }
            }
            return 0; //' ScrollBars.None
        }

        /// <summary>
        /// Moves the visible floating editor back over the current cell of flxMain, checking the
        /// editors in the order below and moving only the first visible one. FlexGrid cell metrics
        /// are in twips and are divided by 15 to give pixels. The scroll bar width is converted the
        /// same way, so 240 becomes 16. The method always returns true.
        /// </summary>
        private bool ResizeFloating()
        {
            if (sltFloatAccount.Visible)
            {
                sltFloatAccount.Left = this.flxMain.Left + this.flxMain.CellLeft / 15 +
                          this.FlxScrollBarVerticallWidth(flxMain) / 15;
                sltFloatAccount.Top = this.flxMain.Top + this.flxMain.CellTop / 15;
                sltFloatAccount.Height = this.flxMain.CellHeight / 15;
                sltFloatAccount.Width = this.flxMain.CellWidth / 15;
            }
            else if (sltFloatSelector.Visible)
            {
                sltFloatSelector.Left = this.flxMain.Left + this.flxMain.CellLeft / 15 +
                          this.FlxScrollBarVerticallWidth(flxMain) / 15;
                sltFloatSelector.Top = this.flxMain.Top + this.flxMain.CellTop / 15;
                sltFloatSelector.Height = this.flxMain.CellHeight / 15;
                sltFloatSelector.Width = this.flxMain.CellWidth / 15;
            }
            else if (txtFloatText.Visible)
            {
                txtFloatText.Left = this.flxMain.Left + this.flxMain.CellLeft / 15 +
                          this.FlxScrollBarVerticallWidth(flxMain) / 15;
                txtFloatText.Top = this.flxMain.Top + this.flxMain.CellTop / 15;
                txtFloatText.Height = this.flxMain.CellHeight / 15;
                txtFloatText.Width = this.flxMain.CellWidth / 15;
            }
            else if (txtFloatValue.Visible)
            {
                txtFloatValue.Left = this.flxMain.Left + this.flxMain.CellLeft / 15 +
                          this.FlxScrollBarVerticallWidth(flxMain) / 15;
                txtFloatValue.Top = this.flxMain.Top + this.flxMain.CellTop / 15;
                txtFloatValue.Height = this.flxMain.CellHeight / 15;
                txtFloatValue.Width = this.flxMain.CellWidth / 15;
            }
            else if (datFloatDate.Visible)
            {
                datFloatDate.Left = this.flxMain.Left + this.flxMain.CellLeft / 15 +
                          this.FlxScrollBarVerticallWidth(flxMain) / 15;
                datFloatDate.Top = this.flxMain.Top + this.flxMain.CellTop / 15;
                datFloatDate.Height = this.flxMain.CellHeight / 15;
                datFloatDate.Width = this.flxMain.CellWidth / 15;
            }
            else if (datFloatTime.Visible)
            {
                datFloatTime.Left = this.flxMain.Left + this.flxMain.CellLeft / 15 +
                          this.FlxScrollBarVerticallWidth(flxMain) / 15;
                datFloatTime.Top = this.flxMain.Top + this.flxMain.CellTop / 15;
                datFloatTime.Height = this.flxMain.CellHeight / 15;
                datFloatTime.Width = this.flxMain.CellWidth / 15;
            }
            else if (datFloatDur.Visible)
            {
                datFloatDur.Left = this.flxMain.Left + this.flxMain.CellLeft / 15 +
                          this.FlxScrollBarVerticallWidth(flxMain) / 15;
                datFloatDur.Top = this.flxMain.Top + this.flxMain.CellTop / 15;
                datFloatDur.Height = this.flxMain.CellHeight / 15;
                datFloatDur.Width = this.flxMain.CellWidth / 15;
            }
            return true;
        }

        private bool InitFloatingAccountCode(int inCol)
        {
            // Making inCol current lets CellLeft, CellTop, CellWidth and CellHeight describe the
            // edited cell. A positive number in the cell becomes the account ID; otherwise the
            // selector keeps the AccountID it already had.
            flxMain.Col = inCol;
            if (Util.DBVal(flxMain.get_TextMatrix(flxMain.Row, inCol)) > 0)
            {
                sltFloatAccount.AccountID = Util.DBVal(flxMain.get_TextMatrix(flxMain.Row, inCol));
            }
            sltFloatAccount.Left = flxMain.Left + (flxMain.CellLeft + FlxScrollBarVerticallWidth(flxMain)) / 15;
            sltFloatAccount.Top = flxMain.Top + flxMain.CellTop / 15;
            sltFloatAccount.Height = flxMain.CellHeight / 15;
            sltFloatAccount.Width = flxMain.CellWidth / 15;
            InvisibleAllFloating(sltFloatAccount.Name);
            sltFloatAccount.Focus();
            sltFloatAccount.BringToFront();
            sltFloatAccount.Tag = inCol;
            return false;
        }

        private bool InitFloatingDate(int inCol)
        {
            // The date is taken from SelectCols[inCol].FarsiStringValue, not from the cell text.
            // The cell text only decides between that value and an empty date.
            flxMain.Col = inCol;
            if (flxMain.get_TextMatrix(flxMain.Row, inCol) != "")
                datFloatDate.FarsiDate = SelectCols[inCol].FarsiStringValue;
            else
                datFloatDate.SetNull();
            datFloatDate.Left = flxMain.Left + flxMain.CellLeft / 15 + FlxScrollBarVerticallWidth(flxMain) / 15;
            datFloatDate.Top = flxMain.Top + flxMain.CellTop / 15;
            datFloatDate.Height = flxMain.CellHeight / 15;
            datFloatDate.Width = flxMain.CellWidth / 15;
            InvisibleAllFloating(datFloatDate.Name);
            datFloatDate.Focus();
            datFloatDate.BringToFront();
            datFloatDate.Tag = inCol;
            return false;
        }

        private bool InitFloatingValue(int inCol)
        {
            flxMain.Col = inCol;
            // Text and CtlText both receive the column's numeric value from SelectCols rather than
            // the formatted cell text.
            txtFloatValue.Text = SelectCols[inCol].NumericValue;
            txtFloatValue.CtlText = SelectCols[inCol].NumericValue;
            txtFloatValue.Left = flxMain.Left + flxMain.CellLeft / 15 + FlxScrollBarVerticallWidth(flxMain) / 15;
            txtFloatValue.Top = flxMain.Top + flxMain.CellTop / 15;
            txtFloatValue.Height = flxMain.CellHeight / 15;
            // A zero or negative CellWidth gives a width of 0 instead of a negative size.
            txtFloatValue.Width = Util.IIf((flxMain.CellWidth <= 0), 0, flxMain.CellWidth / 15);
            InvisibleAllFloating(txtFloatValue.Name);
            txtFloatValue.Focus();
            txtFloatValue.BringToFront();
            txtFloatValue.Tag = inCol;
            return true;
        }

        /// <summary>
        /// Sets up the lookup selector with the column's views from SelectCols and first clears
        /// both where clauses, so a filter from an earlier column does not carry over.
        /// </summary>
        private bool InitFloatingSelector(int inCol)
        {
            flxMain.Col = inCol;
            sltFloatSelector.ViewMajor = SelectCols[inCol].MajorView;
            sltFloatSelector.ViewMinor = SelectCols[inCol].MinorView;
            sltFloatSelector.WhereClauseOfList = "";
            sltFloatSelector.WhereClauseOfTree = sltFloatSelector.WhereClauseOfList;
            // For views whose name contains _global, rows are limited to the user's location and
            // time when Account.LocationID is not -1. IsNull also lets rows with no location or
            // time through. LocationID 3 and TimeID 7 give IsNull(AccountLocationID,3)=3 and
            // IsNull(AccountTimeID,7)=7. With LocationID -1 both parts stay empty.
            if (InStr(sltFloatSelector.ViewMajor.ToLower(), "_global") > 0)
            {
                if (Account.LocationID != -1)
                {
                    sltFloatSelector.WhereClauseOfList = " IsNull(AccountLocationID," + Account.LocationID.ToString() + ")=" + Account.LocationID.ToString() + "";
                }

                // The joining and is added only when the location part is already present.
                sltFloatSelector.WhereClauseOfList += Util.IIf(sltFloatSelector.WhereClauseOfList != "", " and ", "");

                if (Account.LocationID != -1)
                {
                    sltFloatSelector.WhereClauseOfList += " IsNull(AccountTimeID," + Account.TimeID.ToString() + ")=" + Account.TimeID.ToString();
                }
                sltFloatSelector.WhereClauseOfTree = sltFloatSelector.WhereClauseOfList;
            }
            // The column's current numeric value becomes the selector's ID, and Tag keeps the
            // column index.
            sltFloatSelector.ID = DBVal(SelectCols[inCol].NumericValue);
            sltFloatSelector.Tag = inCol;
            sltFloatSelector.CtlRightToLeft = true;
            sltFloatSelector.userID = FormExecuter.Classes.UserSession.ID;
            sltFloatSelector.Left = flxMain.Left + flxMain.CellLeft / 15 + FlxScrollBarVerticallWidth(flxMain) / 15;
            sltFloatSelector.Top = flxMain.Top + flxMain.CellTop / 15;
            sltFloatSelector.Width = flxMain.CellWidth / 15;
            sltFloatSelector.Height = flxMain.CellHeight / 15;
            sltFloatSelector.Visible = true;
            InvisibleAllFloating(sltFloatSelector.Name);
            sltFloatSelector.Focus();
            sltFloatSelector.BringToFront();
            return true;
        }

        private void InitFloatingText(int inCol)
        {
            flxMain.Row = flxMain.Row;
            flxMain.Col = inCol;
            flxMain.Redraw = true;
            flxMain.Refresh();
            txtFloatText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Numeric columns start from the raw value in SelectCols; other columns start from the
            // cell text as shown.
            txtFloatText.Text = Util.IIf((Util.IsNumericDBType(SelectCols[inCol].Type)), SelectCols[inCol].NumericValue, flxMain.get_TextMatrix(flxMain.Row, inCol));
            txtFloatText.Left = flxMain.Left + flxMain.CellLeft / 15 + FlxScrollBarVerticallWidth(flxMain) / 15;
            txtFloatText.Top = flxMain.Top + flxMain.CellTop / 15;
            txtFloatText.Height = flxMain.CellHeight / 15;
            txtFloatText.Width = flxMain.CellWidth / 15;
            // Grid alignment 4 (centre) and 1 (left) map directly; every other grid alignment
            // gives a right-aligned box.
            txtFloatText.TextAlign = (flxMain.CellAlignment == 4 ? HorizontalAlignment.Center : (flxMain.CellAlignment == 1 ? HorizontalAlignment.Left : HorizontalAlignment.Right));
            InvisibleAllFloating(txtFloatText.Name);
            txtFloatText.Focus();
            txtFloatText.BringToFront();
            // Selecting all the text means that typing replaces the old value.
            txtFloatText.SelectAll();
            txtFloatText.Tag = inCol;
        }

        private void InitFloatingTime(int inCol)
        {
            flxMain.Row = flxMain.Row;
            flxMain.Col = inCol;
            flxMain.Redraw = true;
            flxMain.Refresh();
            // The column's numeric value is narrowed to short and passed by reference to
            // SetTimeValue.
            short Stl = (short)DBVal(SelectCols[inCol].NumericValue);
            datFloatTime.SetTimeValue(ref Stl);
            datFloatTime.Left = flxMain.Left + flxMain.CellLeft / 15 + FlxScrollBarVerticallWidth(flxMain) / 15;
            datFloatTime.Top = flxMain.Top + flxMain.CellTop / 15;
            datFloatTime.Height = flxMain.CellHeight / 15;
            datFloatTime.Width = flxMain.CellWidth / 15;
            InvisibleAllFloating(datFloatTime.Name);
            datFloatTime.Focus();
            datFloatTime.BringToFront();
            datFloatTime.Tag = inCol;
        }

        private void InitFloatingDuration(int inCol)
        {
            flxMain.Row = flxMain.Row;
            flxMain.Col = inCol;
            flxMain.Redraw = true;
            flxMain.Refresh();
            // Numeric columns supply NumericValue, and all other columns supply StringValue.
            datFloatDur.Text = Util.IIf((Util.IsNumericDBType(SelectCols[inCol].Type)), SelectCols[inCol].NumericValue, SelectCols[inCol].StringValue);
            datFloatDur.Left = flxMain.Left + flxMain.CellLeft / 15 + FlxScrollBarVerticallWidth(flxMain) / 15;
            datFloatDur.Top = flxMain.Top + flxMain.CellTop / 15;
            datFloatDur.Height = flxMain.CellHeight / 15;
            datFloatDur.Width = flxMain.CellWidth / 15;
            InvisibleAllFloating(datFloatDur.Name);
            datFloatDur.Focus();
            datFloatDur.BringToFront();
            datFloatDur.Tag = inCol;
        }

        /// <summary>
        /// Empties the value of all seven floating editors. Their visibility and position are left
        /// as they are.
        /// </summary>
        private void ClearAllFloating()
        {
            sltFloatSelector.SetNull();
            txtFloatValue.CtlText = "";
            txtFloatText.Text = "";
            datFloatDate.SetNull();
            sltFloatAccount.SetNull();
            datFloatDur.SetNull();
            datFloatTime.SetNull();
        }

        /// <summary>
        /// Shows the editor whose Name equals VisibleControlName and hides the other six. A name
        /// that matches none of them hides all seven.
        /// </summary>
        private void InvisibleAllFloating(string VisibleControlName)
        {
            if (VisibleControlName == sltFloatSelector.Name) sltFloatSelector.Visible = true;
            if (VisibleControlName == txtFloatValue.Name) txtFloatValue.Visible = true;
            if (VisibleControlName == txtFloatText.Name) txtFloatText.Visible = true;
            if (VisibleControlName == datFloatDate.Name) datFloatDate.Visible = true;
            if (VisibleControlName == sltFloatAccount.Name) sltFloatAccount.Visible = true;
            if (VisibleControlName == datFloatTime.Name) datFloatTime.Visible = true;
            if (VisibleControlName == datFloatDur.Name) datFloatDur.Visible = true;

            if (VisibleControlName != sltFloatSelector.Name) sltFloatSelector.Visible = false;
            if (VisibleControlName != txtFloatValue.Name) txtFloatValue.Visible = false;
            if (VisibleControlName != txtFloatText.Name) txtFloatText.Visible = false;
            if (VisibleControlName != datFloatDate.Name) datFloatDate.Visible = false;
            if (VisibleControlName != sltFloatAccount.Name) sltFloatAccount.Visible = false;
            if (VisibleControlName != datFloatTime.Name) datFloatTime.Visible = false;
            if (VisibleControlName != datFloatDur.Name) datFloatDur.Visible = false;
        }
        
        private void txtFloatText_Enter(object sender, EventArgs e)
        {
            txtFloatText.SelectAll();
        }
        
        private void txtFloatText_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+C and Alt+V copy to and from the ClipBoardText field, not the system clipboard.
            // A stored text that is empty or blank is not pasted.
            if (e.KeyCode == Keys.C && e.Alt)
            {
                ClipBoardText = txtFloatText.Text;
            }
            if (e.KeyCode == Keys.V && e.Alt && Trim(ClipBoardText) != "")
            {
                txtFloatText.Text = ClipBoardText;
            }

            // Every key, including those two, goes on to FloatControl_KeyDown. The shift argument
            // is 2 (the VB control-key mask) when Ctrl is held and 0 otherwise, so Shift and Alt
            // are not passed on.
            FloatControl_KeyDown((short)e.KeyCode, (short)(e.Control ? 2 : 0), flxMain.Col);
        }

        private void txtFloatText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter writes the text into the cell at the current row and at the column that
            // InitFloatingText stored in Tag, before the key is forwarded. Tag must hold an int or
            // the cast throws.
            if (e.KeyChar == '\r')
            {
                int inCol = (int)txtFloatText.Tag;
                flxMain.set_TextMatrix(flxMain.Row, inCol, txtFloatText.Text);
            }
            FloatControl_KeyPress((short)e.KeyChar, flxMain.Col);
        }

        private void txtFloatValue_Enter(object sender, EventArgs e)
        {
        }

        private void txtFloatValue_KeyDownEvent(object sender, AxAtashControls.__AtashCurrency_KeyDownEvent e)
        {
            // The currency box supplies VB-style key code and shift values. They are forwarded
            // unchanged together with the current column.
            FloatControl_KeyDown(e.keyCode, e.shift, flxMain.Col);
        }

        private void txtFloatValue_KeyPressEvent(object sender, AxAtashControls.__AtashCurrency_KeyPressEvent e)
        {
            FloatControl_KeyPress(e.keyAscii, flxMain.Col);
        }
    }
}
