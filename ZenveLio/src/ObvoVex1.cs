/*
 * Drives a report result screen made of two grids, flxMain and flxTranspose. A double-click on the
 * transposed grid looks up reports linked to this one and opens them with parameter values taken
 * from the clicked row or from the current parameter list. A selection change in flxMain finds the
 * form type and form record behind the row, either from named columns or by counting commas in the
 * report's SQL select list. It then builds a key WHERE clause and reports it through
 * viewCellChangeCallback. The shared DataEnvironment recordsets are closed after each query so the
 * next method can reopen them, and the parameter-panel, key and resize handlers re-run the query,
 * keep the selected row and lay out the controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MSHierarchicalFlexGridLib;
using FormExecuter.Classes;
using FormExecuter.Screens.Library;
using DevComponents.DotNetBar;
using System.Data.OleDb;

namespace ZenveLio
{
    public partial class ObvoVex1 : UserControl
    {
        private void flxMain_DblClick(object sender, EventArgs e)
        {
            int tf, OwnerID;
            string OwnerParameterStr;
            string invokedTitle = "";

            int InvRepTitle, j;
            string Fld;
            int ActualCol;
            int formTypeColNo = -1;
            int IDColNo = -1;

            int NormalRow = flxTranspose.Row;

            // Row 0 is the header row, so only a real data row inside the grid lets the drill-down
            // go on.
            if (flxTranspose.Rows <= 0 || NormalRow <= 0 || NormalRow >= flxTranspose.Rows) return;
            
            tf = -1;
            OwnerID = -1;

            // With no connection string there is nothing to query, so the handler does nothing.
            if (OLEConnectionString_ == "") return;

            FormExecuter.Classes.ADORecordSet rssqlCommon1 = DataEnvironment.rssqlCommon1;
            using (rssqlCommon1)
            {

                // The subquery falls back to an empty title when no tblObvoVex row matches, so
                // invokedTitle is never null text.
                rssqlCommon1.Open(@"Select *, IsNull((Select IsNull(Title,'') From tblObvoVex Where ID=CallerReportID),'') as invokedTitle from tblAtashRelatedReports Where CallerReportID=" + this_ID);


                OwnerParameterStr = "";
                // With no link rows tf stays -1, and that later blocks
                // ViewReportWithoutParameters.
                if (rssqlCommon1.RecordCount != 0)
                {
                    // The report ID and the title come from the first link row only, and later
                    // rows only add parameters.
                    tf = FormExecuter.Classes.Util.DBVal(rssqlCommon1.Fields("CallerReportID").ToString());
                    invokedTitle = rssqlCommon1.Fields("invokedTitle").ToString();
                    while (!rssqlCommon1.EOF())
                    {
                        InvRepTitle = FormExecuter.Classes.Util.DBVal(rssqlCommon1.Fields("ParameterID").ToString());
                        Fld = rssqlCommon1.Fields("PassingField").ToString();
                        OwnerID = FormExecuter.Classes.Util.DBVal(rssqlCommon1.Fields("CallerParameterID").ToString());
                        ActualCol = -1;

                        // A non-empty PassingField takes the clicked row's value from the column
                        // whose header equals it. For example, ParameterID 7 with PassingField
                        // "Code" at column 3 and row 2 holding "A1" sets "@7" to "A1". An empty
                        // PassingField instead copies the caller's own "@CallerParameterID" value
                        // from ListOfParameters.
                        if (Fld != "")
                        {
                            // Column 0 is the fixed column, so the header scan starts at 1. The
                            // first exact, case-sensitive match wins.
                            for (j = 1; j <= flxTranspose.Cols - 1; j++)
                                if (flxTranspose.get_TextMatrix(0, j) == Fld) { ActualCol = j; break; }
                            // When no header matches the field, this parameter is left out and is
                            // not passed as empty.
                            if (ActualCol > 0)
                                FormExecuter.Classes.Util.SetProperty(ref OwnerParameterStr, "@" + InvRepTitle, flxTranspose.get_TextMatrix(NormalRow, ActualCol));
                        }
                        else
                            if (OwnerID != -1)
                                FormExecuter.Classes.Util.SetProperty(ref OwnerParameterStr, "@" + InvRepTitle, FormExecuter.Classes.Util.Property(ListOfParameters, "@" + OwnerID));

                        rssqlCommon1.MoveNext();
                    }
                }

                rssqlCommon1.Close();

            }


            // Both a positive report ID and a non-empty parameter string are needed. Otherwise the
            // stored-procedure path is tried.
            if (tf > 0 && OwnerParameterStr != "")
            {
                ViewReportWithoutParameters(tf, OwnerParameterStr, ref invokedTitle);
            }
            else
                if (StoredProcedure != "")
                {

                    #region FormTypeID
                    // A d_formTypeID of -1 means no fixed form type, so it is read from the row's
                    // FormTypeID column. The handler returns when that column is missing.
                    if (d_formTypeID == -1)
                    {
                        if (!SearchColumnName("FormTypeID", flxTranspose, out formTypeColNo)) return;
                        FormTypeID = FormExecuter.Classes.Util.DBVal(flxTranspose.get_TextMatrix(NormalRow, formTypeColNo));


                    }
                    else
                        FormTypeID = d_formTypeID;
                    #endregion

                    // An "ID" column is preferred, and "FormID" is the fallback. The handler
                    // returns when neither header exists.
                    if (!SearchColumnName("ID", flxTranspose, out IDColNo))
                        if (!SearchColumnName("FormID", flxTranspose, out IDColNo)) return;


                }
        }

        /// <summary>
        /// Searches flxMain column fCol for the first row whose text, after RemoveSeperator,
        /// contains fWord. It selects that whole row from column 1, scrolls it to the top and
        /// focuses the grid. colX, colY and currentWord start fresh on each call, so a valid fCol
        /// always resets i to 1 and the search starts at the first data row. An fCol of -1 becomes
        /// -1 again and fails the range check.
        /// </summary>
        private bool QuickFind(string fWord, int fCol)
        {
            int colX = -1;
            int colY = -1;
            string currentWord = "";

            // An empty search word returns false before the grid is touched.
            if (fWord == "") return false;
            int i;

            if (fCol == -1)
                fCol = colY;
            else
                i = 1;

            if (currentWord != fWord) { i = 1; colX = -1; colY = -1; }
            currentWord = fWord;
            // Only data columns 1 to Cols-1 can be searched, because column 0 is the fixed column.
            if (fCol <= 0 || fCol > flxMain.Cols - 1) return false;

            if (colY != fCol) { i = 1; colY = fCol; }
            else
                i = (flxMain.Row == (flxMain.Rows - 1)) ? 1 : flxMain.Row + 1;

            for (; i <= flxMain.Rows - 1; i++)
            {
                // InStr returns a 1-based position, so any value above 0 means the word occurs in
                // the cell.
                if (FormExecuter.Classes.Util.InStr(FormExecuter.Classes.Util.RemoveSeperator(flxMain.get_TextMatrix(i, fCol)), fWord) > 0)
                {
                    flxMain.Row = i;
                    flxMain.Col = 1;
                    flxMain.ColSel = flxMain.Cols - 1;
                    flxMain.TopRow = i;

                    flxMain.Focus();
                    return true;
                }
            }

            // When no row matches, the last row is selected and the method beeps before it returns
            // false.
            flxMain.Row = flxMain.Rows - 1;
            flxMain.Col = 1;
            flxMain.ColSel = flxMain.Cols - 1;
            Beep(2000, 100);
            flxMain.Focus();
            return false;

        }
        /// <summary>
        /// First refreshes CFDNet from tblAtashSystemParameters. Then, only when both a report ID
        /// and a caller string are given, it builds a FormReport with the connection, the session's
        /// position, employee and user, the title, the parent ID and this report as caller, and
        /// runs ViewSystemReport. The e_ result flags are read after ViewSystemReport returns and
        /// are forwarded to the owner through viewCallback or clearShowCallback.
        /// </summary>
        public void ViewReportWithoutParameters(int calledRepportID, string CallerStr, ref string InvRepTitle)
        {
            FormReport aFormReport1;

            FormExecuter.Classes.ADORecordSet rssqlCommon1 = DataEnvironment.rssqlCommon1;
            using (rssqlCommon1)
            {

                // CFDNet becomes true when at least one row matches this ID and Value filter, and
                // false when none does.
                rssqlCommon1.Source = "Select * from tblAtashSystemParameters Where ID=123 and Value=1";
                rssqlCommon1.Open();
                CFDNet = !(rssqlCommon1.RecordCount == 0);
                rssqlCommon1.Close();

                if (calledRepportID > 0)
                {
                    if (CallerStr != "")
                    {


                        aFormReport1 = new FormReport();
                        aFormReport1.OleConnectionString = OLEConnectionString_;

                        aFormReport1.PositionID = FormExecuter.Classes.UserSession.PositionID;
                        aFormReport1.CFDNet = CFDNet;
                        aFormReport1.EmployeeID = FormExecuter.Classes.UserSession.EmployeeID;
                        aFormReport1.UserID = FormExecuter.Classes.UserSession.ID;
                        aFormReport1.Text = InvRepTitle;
                        aFormReport1.ParentID = local_ParentID;
                        aFormReport1.CallerID = this_ID;
                        aFormReport1.ViewSystemReport(calledRepportID, CallerStr);
                        
                        // When both flags are set, e_InvokeView wins and clearShowCallback is not
                        // called.
                        if (aFormReport1.e_InvokeView)
                        {
                            viewCallback.Invoke(this, aFormReport1.e_FormTypeID, aFormReport1.e_UniqueWC, aFormReport1.e_InvokedValueStr);
                        }
                        else
                            if (aFormReport1.e_InvokeClearShow)
                            {
                                clearShowCallback.Invoke(this, aFormReport1.e_FormTypeID, aFormReport1.e_InvokedValueStr);
                            }
                  }
                }
            }
        }
           
        /// <summary>
        /// Finds the first data column whose header matches ColName, ignoring case. For example, a
        /// header "formtypeid" matches "FormTypeID". Either setting of isUseStoredProcedure runs
        /// the same scan. outColumnNumber is -1 when nothing matches.
        /// </summary>
        private bool SearchColumnName(string ColName, AxMSHierarchicalFlexGridLib.AxMSHFlexGrid inFlex, out int outColumnNumber)
        {
            int i;

            if (isUseStoredProcedure)
            {

                outColumnNumber = -1;
                for (i = 1; i <= inFlex.Cols - 1; i++)
                    if (FormExecuter.Classes.Util.UCase(inFlex.get_TextMatrix(0, i))
                        == FormExecuter.Classes.Util.UCase(ColName))
                    { outColumnNumber = i; break; }
            }
            else
            {
                outColumnNumber = -1;
                for (i = 1; i <= inFlex.Cols - 1; i++)
                    if (FormExecuter.Classes.Util.UCase(inFlex.get_TextMatrix(0, i))
                        == FormExecuter.Classes.Util.UCase(ColName))
                    { outColumnNumber = i; break; }
            }
            // The scan only assigns columns from 1 upward, so the result is true exactly when a
            // header matched.
            return (outColumnNumber <= inFlex.Cols - 1 && outColumnNumber >= 0);
        }

        #region flxMain
        
        private void flxMain_Scroll(object sender, EventArgs e)
        {
        }

        #region Select
        
        /// <summary>
        /// With the mouse on a data cell, it switches to new mode when the grid holds a single
        /// empty data row, or to edit mode when not already in new mode. Otherwise it works from
        /// the current Row and Col. It reloads the report SQL, works out FormTypeID and FormID for
        /// that row, and notifies the owner through viewCellChangeCallback. Locals such as
        /// oldReportID start at -1 on every call, so any this_ID other than -1 resets executedStep
        /// and lastSearch to 0.
        /// </summary>
        private void flxMain_SelChange(object sender, EventArgs e)
        {
            int i = -1, j;
            string SearchQuery;
            int lastSearch = -1;
            int oldReportID = -1;

            int executedStep = -1;
            int currentRow;
            int currentCol;
            bool CFD = false;
            string FieldName = "";
            string relatedTable = "";

            int bracketCount = 0;
            string SPName = "";
            bool found = true;

            if (this_ID != oldReportID)
            {
                executedStep = 0;
                lastSearch = 0;
                oldReportID = this_ID;
            }

            int MouseRow = flxMain.MouseRow;
            int MouseCol = flxMain.MouseCol;


            if (MouseRow > 0 && MouseRow < flxMain.Rows && MouseCol > 0 && MouseCol < flxMain.Cols)
            {

                // The new-mode case applies only when the grid has exactly one data row and
                // isRowEmpty reports it as empty.
                if (MouseRow == flxMain.Rows - 1 && flxMain.Rows == 2 &&
                    isRowEmpty(MouseRow))
                {
                    GotoNewMode();
                }
                else
                {
                    if (formMode != FormExecuter.Classes.Util.FormStatus.fsNewMode)
                        GotoEditMode(MouseRow, MouseCol);
                }

            }
            else
            {

                currentRow = flxMain.Row;
                currentCol = flxMain.Col;
                if (currentRow > 0 && currentRow < flxMain.Rows && currentCol > 0 && currentCol < flxMain.Cols)
                {

                    #region Started
                    if (executedStep == 0)
                    {
                        // The shared rssqlCommand3 is closed before its Source changes, so that an
                        // earlier open result cannot stay in use.
                        DataEnvironment.rssqlCommand3.Close();
                        DataEnvironment.rssqlCommand3.Source = @"Select SQLQuery, Reserved, SQLSP From tblObvoVex Where ID=" + this_ID;
                        DataEnvironment.rssqlCommand3.Open();
                        if (DataEnvironment.rssqlCommand3.RecordCount != 0)
                        {
                            // The report SQL is SQLQuery with Reserved appended. Later searches
                            // need the whole text to reach the select list.
                            EnglishQuery = DataEnvironment.rssqlCommand3.Fields("SQLQuery").ToString();
                            EnglishQuery += DataEnvironment.rssqlCommand3.Fields("Reserved").ToString();
                            SPName = DataEnvironment.rssqlCommand3.Fields("SQLSP").ToString();
                        }
                        DataEnvironment.rssqlCommand3.Close();
                    }
                    #endregion

                    #region FormTypeID
                    if (d_formTypeID == -1)
                    {
                        #region Search for FormTypeID
                        if (executedStep == 0)
                        {

                            if (SPName == "")
                            {
                                // Text up to the first " FROM " (matched in upper case) is taken
                                // as the select list. The handler returns when there is no FROM or
                                // no ".FormTypeID" in it.
                                i = FormExecuter.Classes.Util.InStr(FormExecuter.Classes.Util.UCase(EnglishQuery), @" FROM ");
                                if (i <= 0)
                                    return;

                                SearchQuery = FormExecuter.Classes.Util.Left(EnglishQuery, i);

                                i = FormExecuter.Classes.Util.InStr(FormExecuter.Classes.Util.UCase(SearchQuery), FormExecuter.Classes.Util.UCase(".FormTypeID"));
                                if (i <= 0)
                                    return;


                                executedStep = 1;
                                j = 1;
                                for (; j <= i; j++)
                                {
                                    if (FormExecuter.Classes.Util.Mid(SearchQuery, j, 1) == ","
                                            && (FormExecuter.Classes.Util.Mid(SearchQuery, j + 1, 1) == " "
                                                || FormExecuter.Classes.Util.isCharacter(FormExecuter.Classes.Util.Mid(SearchQuery, j + 1, 1))))
                                    {
                                        executedStep++;
                                    }
                                }

                                if (!(currentRow > 0 && currentRow < flxMain.Rows)) return;

                                // Both values are reset to 0 so that the "<= 0" guards below keep
                                // the first matching column found from the left.
                                FormID = 0;
                                FormTypeID = 0;

                                // A FORMTYPEID header fills FormTypeID, and either a FORMID or an
                                // ID header fills FormID, whichever comes first. For example, with
                                // ID at column 1 and FormID at column 4, FormID takes the column 1
                                // value.
                                for (i = 1; i <= flxMain.Cols - 1; i++)
                                {
                                    if (FormExecuter.Classes.Util.UCase(flxMain.get_TextMatrix(0, i)) == "FORMTYPEID"
                                        && FormTypeID <= 0)
                                        FormTypeID = FormExecuter.Classes.Util.DBVal(flxMain.get_TextMatrix(currentRow, i));
                                    else
                                        if (FormExecuter.Classes.Util.UCase(flxMain.get_TextMatrix(0, i)) == "FORMID"
                                            && FormID <= 0)
                                            FormID = FormExecuter.Classes.Util.DBVal(flxMain.get_TextMatrix(currentRow, i));

                                        else
                                            if (FormExecuter.Classes.Util.UCase(flxMain.get_TextMatrix(0, i)) == "ID"
                                                  && FormID <= 0)
                                                FormID = FormExecuter.Classes.Util.DBVal(flxMain.get_TextMatrix(currentRow, i));
                                }
                                // Both values must be positive before the owner is notified. This
                                // branch returns without building a unique WHERE clause.
                                if (FormTypeID <= 0 || FormID <= 0) return;


                                viewCellChangeCallback.Invoke(this);
                                return;
                            }

                        }

                        // Bounds check so that executedStep is a usable column index before the
                        // cell is read.
                        if (!(executedStep < flxMain.Cols)) return;

                        FormTypeID = FormExecuter.Classes.Util.Val(flxMain.get_TextMatrix(currentRow, executedStep));

                        #endregion


                    }
                    else
                        FormTypeID = d_formTypeID;
                    #endregion


                    #region CFD (Change FormData Permission)
                    if (lastSearch == 0)
                    {
                        // Looks up the form type row and reads IsSystemBuilt, where a value of 1
                        // sets CFD.
                        DataEnvironment.rssqlCommon1.Open("Select * from tblAtashFormType Where ID = " + FormTypeID);
                        if (DataEnvironment.rssqlCommon1.RecordCount > 0)
                            CFD = FormExecuter.Classes.Util.DBVal(DataEnvironment.rssqlCommon1.Fields("IsSystemBuilt").ToString()) == 1;
                        DataEnvironment.rssqlCommon1.Close();
                    }
                    #endregion

                    #region FormID
                    if (lastSearch == 0)
                    {
                        // The select list is cut again from EnglishQuery, so this step does not
                        // depend on the FormTypeID branch having run.
                        i = FormExecuter.Classes.Util.InStr(FormExecuter.Classes.Util.UCase(EnglishQuery), " FROM ");
                        if (!(i > 0)) return;

                        SearchQuery = FormExecuter.Classes.Util.Left(EnglishQuery, i);

                        DataEnvironment.rssqlCommon1.Source = "Select * from tblAtashTableFormRelationship Where FormTypeID=" + FormTypeID;
                        DataEnvironment.rssqlCommon1.Open();
                        if (DataEnvironment.rssqlCommon1.RecordCount != 0)
                        {
                            // Stops at the first related table whose "Table.ID" occurs in the
                            // select list. When none occurs, relatedTable keeps the last name
                            // read, or stays empty when there were no rows.
                            while (!DataEnvironment.rssqlCommon1.EOF())
                            {
                                relatedTable = DataEnvironment.rssqlCommon1.Fields("TableName").ToString();
                                if (FormExecuter.Classes.Util.InStr(FormExecuter.Classes.Util.UCase(SearchQuery), FormExecuter.Classes.Util.UCase(relatedTable + ".ID")) > 0)
                                {
                                    break;
                                }

                                DataEnvironment.rssqlCommon1.MoveNext();
                            }

                        }
                        DataEnvironment.rssqlCommon1.Close();

                        // Without a fixed form type the column is found by ".FormID". With one, it
                        // is the related table's ID column.
                        FieldName = d_formTypeID == -1 ? ".FormID" : relatedTable + ".ID";
                        i = FormExecuter.Classes.Util.InStr(FormExecuter.Classes.Util.UCase(SearchQuery), FormExecuter.Classes.Util.UCase(FieldName));
                        found = i > 0;
                        if (found)
                        {
                            lastSearch = 1;

                            // Counts the commas before the field's position that lie outside
                            // parentheses, each followed by a space or a character, to get the
                            // field's 1-based place in the select list. For example, in "SELECT
                            // t.Name, ISNULL(t.X, 0) AS X, t.ID" with field "t.ID", the comma
                            // inside ISNULL is skipped because bracketCount is -1 there, so
                            // lastSearch becomes 3. Grid column 3 matches because column 0 is
                            // fixed.
                            bracketCount = 0;

                            for (j = 1; j <= i; j++)
                            {
                                if (FormExecuter.Classes.Util.Mid(SearchQuery, j, 1) == "(")
                                    bracketCount--;
                                if (FormExecuter.Classes.Util.Mid(SearchQuery, j, 1) == ")")
                                    bracketCount++;

                                if (bracketCount == 0)
                                    if (FormExecuter.Classes.Util.Mid(SearchQuery, j, 1) == ","
                                            && (FormExecuter.Classes.Util.Mid(SearchQuery, j + 1, 1) == " "
                                                || FormExecuter.Classes.Util.isCharacter(FormExecuter.Classes.Util.Mid(SearchQuery, j + 1, 1))))
                                    {
                                        lastSearch++;
                                    }
                            }
                        }


                    }
                    // found starts as true, so FormID is also read when the search block was
                    // skipped. It stays unchanged only when the field was not found in the SQL.
                    if (found)
                        FormID = FormExecuter.Classes.Util.Val(flxMain.get_TextMatrix(currentRow, lastSearch));

                    #endregion

                }
                else return;

                // The callback fires only when a full key clause could be built for the current
                // row.
                if (FindUniqueWC(FormTypeID, currentRow, ref local_UniqueWC)) viewCellChangeCallback.Invoke(this);
            }
        }

        /// <summary>
        /// Reads the primary-key columns of the master tables linked to FormTypeID. It places each
        /// column in the result SQL by SearchOrderOfColumn and joins "Name=value" pairs with AND
        /// into UniqueWC. For example, a numeric ID of 42 and a text Code of O'Neil give "ID=42 AND
        /// Code='O''Neil'". It returns false when there are no key columns, when a key cannot be
        /// placed, or when aRow is not a data row. UniqueWC may already hold earlier pairs when it
        /// returns false.
        /// </summary>
        private bool FindUniqueWC(int FormTypeID, int aRow, ref string UniqueWC)
        {
            int i;
            string FieldName, ClauseForKey;

            bool FindUniqueWC = false;
            UniqueWC = "";



            FormExecuter.Classes.ADORecordSet rssqlCommand3 = DataEnvironment.rssqlCommand3;
            using (rssqlCommand3)
            {
                rssqlCommand3.Open("Select distinct tblAtashColumn.* from " +
                    "tblAtashColumn inner join tblAtashTable on TableName=tblAtashTable.Name inner join tblAtashTableFormRelationship " +
                    "on " +
                    " tblAtashTable.Name = tblAtashTableFormRelationship.TableName " +
                    "Where " +
                    "IsPrimaryKey=1" + " and " +
                    "IsMaster=1" + " and " +
                    "IsNull(IsMaster, 1)=1" + " and " +
                    "tblAtashTableFormRelationship.FormTypeID=" + FormTypeID);

                // With no key columns it returns false and UniqueWC stays empty.
                if (rssqlCommand3.RecordCount > 0)
                {
                    FindUniqueWC = true;
                    while (!rssqlCommand3.EOF())
                    {

                        FieldName = rssqlCommand3.Fields("Name").ToString();
                        // A column ending in "date" that does not already start with "farsi" is
                        // looked up with a "Farsi" prefix. For example, "StartDate" is searched as
                        // "FarsiStartDate", and that prefixed name also appears in the clause.
                        if (FormExecuter.Classes.Util.LCase(FormExecuter.Classes.Util.Right(FieldName, 4)) == "date" && FormExecuter.Classes.Util.LCase(FormExecuter.Classes.Util.Left(FieldName, 5)) != "farsi")
                            FieldName = @"Farsi" + FieldName;

                        i = SearchOrderOfColumn(rssqlCommand3.Fields("TableName").ToString() + "." + FieldName);

                        // When the table's ID column is not in the SQL, the key is looked for as
                        // ".FormID" and then as the literal "'FormID'". FieldName is reset to "ID"
                        // for the clause.
                        if (i == -1 && rssqlCommand3.Fields("Name").ToString() == "ID")
                        {
                            FieldName = rssqlCommand3.Fields("Name").ToString();
                            i = SearchOrderOfColumn(".FormID");
                        }
                        if (i == -1 && rssqlCommand3.Fields("Name").ToString() == "ID")
                        {
                            FieldName = rssqlCommand3.Fields("Name").ToString();
                            i = SearchOrderOfColumn("'FormID'");
                        }


                        if (i != -1)
                        {
                            if (!(aRow > 0 && aRow < flxMain.Rows))
                            {
                                FindUniqueWC = false;
                                rssqlCommand3.Close();
                                return FindUniqueWC;
                            }


                            // A numeric key whose cell value comes out as -1 from DBVal takes its
                            // value from invokerValueString under the same field name instead.
                            if (FormExecuter.Classes.Util.isSQLNumeric(rssqlCommand3.Fields("Type").ToString()))
                            {
                                if (!(FormExecuter.Classes.Util.DBVal(flxMain.get_TextMatrix(aRow, i)) == -1))
                                    ClauseForKey = FormExecuter.Classes.Util.DBVal(flxMain.get_TextMatrix(aRow, i)).ToString();
                                else
                                    ClauseForKey = FormExecuter.Classes.Util.DBVal(FormExecuter.Classes.Util.Property(invokerValueString, FieldName)).ToString();
                            }
                            else
                            {
                                // A blank text key falls back to invokerValueString. Either value
                                // is quoted with its quotes doubled.
                                if (FormExecuter.Classes.Util.Trim(flxMain.get_TextMatrix(aRow, i)) == "")
                                    ClauseForKey = "'" + EscapeQuotes(FormExecuter.Classes.Util.Property(invokerValueString, FieldName)) + "'";
                                else
                                    ClauseForKey = "'" + EscapeQuotes(FormExecuter.Classes.Util.Trim(flxMain.get_TextMatrix(aRow, i))) + "'";
                            }


                            UniqueWC = UniqueWC + (UniqueWC == "" ? "" : " AND ") + FieldName + "=" + ClauseForKey;

                        }
                        else
                        {
                            FindUniqueWC = false;
                            rssqlCommand3.Close();

                            return FindUniqueWC;

                        }
                        rssqlCommand3.MoveNext();
                    }
                }
                rssqlCommand3.Close();
            }


            return FindUniqueWC;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal, as in
        /// "O'Neil" becoming "O''Neil". A null value becomes an empty string.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the 1-based comma position of the first occurrence of ColName in
        /// sqlResult_Source, matched ignoring case, that lies outside quote or parenthesis marks.
        /// Commas before that occurrence count only while outside marks. For example, in "Select
        /// a.ID, 'x,y' as T, b.FormID" the name ".FormID" gives 3, because the comma inside 'x,y'
        /// is skipped. It returns -1 when no such occurrence exists.
        /// </summary>
        private int SearchOrderOfColumn(string ColName)
        {
            int j = -1;
            bool InMarks = false;
            string QueryPart;
            int foundPos = -1;
            int i;
            int ret = -1;
            ret = FormExecuter.Classes.Util.InStr(FormExecuter.Classes.Util.UCase(sqlResult_Source), FormExecuter.Classes.Util.UCase(ColName));

            while (ret > 0)
            {
                foundPos = 1;
                InMarks = false;

                // Only the text before the match is scanned, so the count covers the commas that
                // come ahead of the column.
                QueryPart = FormExecuter.Classes.Util.Left(sqlResult_Source, ret - 1);
                for (i = 1; i <= FormExecuter.Classes.Util.Len(QueryPart); i++)
                {
                    // A quote, "(" or ")" each flips InMarks, and a comma counts only while
                    // InMarks is false.
                    if (FormExecuter.Classes.Util.Mid(QueryPart, i, 1) == "," && !InMarks)
                        foundPos++;
                    else
                        if (FormExecuter.Classes.Util.Mid(QueryPart, i, 1) == "'" ||
                             FormExecuter.Classes.Util.Mid(QueryPart, i, 1) == "(" ||
                             FormExecuter.Classes.Util.Mid(QueryPart, i, 1) == ")")
                            InMarks = !InMarks;
                }

                if (!InMarks)
                {
                    j = foundPos;
                    return j;
                }


                // When this occurrence was inside marks, the search goes on from the next
                // character for a later occurrence.
                ret = FormExecuter.Classes.Util.InStr(ret + 1, FormExecuter.Classes.Util.UCase(sqlResult_Source), FormExecuter.Classes.Util.UCase(ColName));
            }





            if (!InMarks && foundPos > 0) j = foundPos;
            return j;
        }

        /// <summary>
        /// Searches like QuickFind, but on flxTranspose when isTransposedResult is set and on
        /// flxMain otherwise. It matches the raw cell text and does not beep. Each call starts at
        /// row 1 for a valid fCol, and an fCol of -1 returns false. When nothing matches, the last
        /// row is selected and the method returns false.
        /// </summary>
        private bool SearchInColumns(string fWord, int fCol)
        {
            int colX = -1;
            int colY = -1;
            string currentWord = "";
            int i;
            bool QuickFind = false;

            if (fWord == "") return QuickFind;

            if (fCol == -1)
            {
                if (isTransposedResult)
                    fCol = colX;
                else
                    fCol = colY;
            }
            else
                i = 1;

            if (currentWord != fWord) { i = 1; colX = -1; colY = -1; }
            currentWord = fWord;

            if (isTransposedResult)
            {
                if (!(fCol > 0 && fCol <= flxTranspose.Cols - 1)) return QuickFind;

                if (colX != fCol) { i = 1; colX = fCol; }
                else
                    i = (flxTranspose.Row == (flxTranspose.Rows - 1)) ? 1 : flxTranspose.Row + 1;

                for (; i <= flxTranspose.Rows - 1; i++)
                {
                    if (FormExecuter.Classes.Util.InStr(flxTranspose.get_TextMatrix(i, fCol), fWord) > 0)
                    {
                        flxTranspose.Row = i;
                        flxTranspose.Col = 1;
                        flxTranspose.ColSel = flxTranspose.Cols - 1;
                        flxTranspose.TopRow = i;

                        QuickFind = true;
                        flxTranspose.Focus();
                        return QuickFind;
                    }
                }

                flxTranspose.Row = flxTranspose.Rows - 1;
                flxTranspose.Col = 1;
                flxTranspose.ColSel = flxTranspose.Cols - 1;
                flxTranspose.Focus();
                return QuickFind;
            }
            else
            {

                if (!(fCol > 0 && fCol <= flxMain.Cols - 1)) return QuickFind;
            }



            if (colY != fCol) { i = 1; colY = fCol; }
            else
                i = (flxMain.Row == (flxMain.Rows - 1)) ? 1 : flxMain.Row + 1;

            for (; i <= flxMain.Rows - 1; i++)
            {
                if (FormExecuter.Classes.Util.InStr(flxMain.get_TextMatrix(i, fCol), fWord) > 0)
                {
                    flxMain.Row = i;
                    flxMain.Col = 1;
                    flxMain.ColSel = flxMain.Cols - 1;
                    flxMain.TopRow = i;

                    QuickFind = true;
                    flxMain.Focus();
                    return QuickFind;
                }
            }

            flxMain.Row = flxMain.Rows - 1;
            flxMain.Col = 1;
            flxMain.ColSel = flxMain.Cols - 1;
            flxMain.Focus();

            return QuickFind;
        }


        #endregion
        #endregion

        #region atashParameters1

        private void atashParameters1_Search(
                string roughSQL)
        {
            // The row is captured before Refresh repopulates the grids, so the selection can be
            // put back afterwards.
            int OldRow = isTransposedResult ? flxTranspose.Row : flxMain.Row;
            this_Query = roughSQL;

            // Trimmed copies of the panel's parameter lists become the current lists, and later
            // drill-downs read "@ID" values from ListOfParameters.
            ListOfVisualParameters = FormExecuter.Classes.Util.Trim(AtashParameters1.ListOfVisualParameters);
            ListOfParameters = FormExecuter.Classes.Util.Trim(AtashParameters1.ListOfParameters);

            Refresh(false, "", "");

            if (isTransposedResult)
            {
                // A row past the new end becomes 0, and 0 becomes 1 when a data row exists. For
                // example, old row 5 with Rows now 3 ends on row 1.
                if (OldRow > flxTranspose.Rows - 1)
                    OldRow = 0;

                if (OldRow == 0 && 1 < flxTranspose.Rows)
                    OldRow = 1;
                flxTranspose.Row = OldRow;
                flxTranspose.ColSel = flxTranspose.Cols - 1;
            }
            else
            {
                if (OldRow > flxMain.Rows - 1)
                    OldRow = 0;

                if (OldRow == 0 && 1 < flxMain.Rows)
                    OldRow = 1;
                flxMain.Row = OldRow;
                flxMain.ColSel = flxMain.Cols - 1;


            }

        }
        /// <summary>
        /// Shrinking the grids to one row drops every data row. Growing them back to two leaves one
        /// empty data row under the header, and the transposed grid is reset the same way to two
        /// columns.
        /// </summary>
        private void atashParameters1_Clear()
        {
            flxMain.Rows = 1;
            flxMain.Rows = 2;
            flxMain.FixedRows = 1;
            flxMain.FixedCols = 1;

            flxTranspose.Rows = 1;
            flxTranspose.Rows = 2;
            flxTranspose.Cols = 1;
            flxTranspose.Cols = 2;
            flxTranspose.FixedRows = 1;
            flxTranspose.FixedCols = 1;
        }

        private void atashParameters1_Cancel()
        {
            // The owner is told before the parent container is hidden, and this needs the control
            // to have a parent.
            cancelCallback.Invoke(this);
            this.Parent.Hide();
        }

        private void aFormAskUser_Clear()
        {
            atashParameters1_Clear();
        }


        /// <summary>
        /// Stores the query and the parameter lists like atashParameters1_Search. It refreshes and
        /// restores the selected row only when CalledViaMenu is set, and otherwise only the stored
        /// values change.
        /// </summary>
        private void aFormAskUser_Search(string roughSQL)
        {
            int OldRow = isTransposedResult ? flxTranspose.Row : flxMain.Row;
            this_Query = roughSQL;
            ListOfVisualParameters = FormExecuter.Classes.Util.Trim(aFormAskUser.ListOfVisualParameters);
            ListOfParameters = FormExecuter.Classes.Util.Trim(aFormAskUser.ListOfParameters);

            if (CalledViaMenu)
            {
                Refresh(false, "", "");
                if (isTransposedResult)
                {
                    if (OldRow > flxTranspose.Rows - 1)
                        OldRow = 0;

                    if (OldRow == 0 && 1 < flxTranspose.Rows)
                        OldRow = 1;
                    flxTranspose.Row = OldRow;
                    flxTranspose.ColSel = flxTranspose.Cols - 1;
                }
                else
                {
                    if (OldRow > flxMain.Rows - 1)
                        OldRow = 0;

                    if (OldRow == 0 && 1 < flxMain.Rows)
                        OldRow = 1;
                    flxMain.Row = OldRow;
                    flxMain.ColSel = flxMain.Cols - 1;


                }
            }
        }

        #endregion
        #region ObvoVex1

        private void ObvoVex1_Enter(object sender, EventArgs e)
        {
            // Focus goes to whichever grid is showing the result.
            if (isTransposedResult)
                flxTranspose.Focus();
            else
                flxMain.Focus();
        }

        private void ObvoVex1_KeyDown(object sender, KeyEventArgs e)
        {
            // The owner sees every key, including F5, Ctrl+P and F3, before the local handling
            // below.
            keyDownCallback.Invoke(this, (int)e.KeyCode, e.Shift);

            if (e.KeyCode == Keys.F5)
            {
                // F5 turns off InitialSort and refreshes with the previous parameter string.
                InitialSort = false;
                Refresh(false, previnParameterString, "");
            }
            else if (e.KeyCode == Keys.P && e.Control)
            {
                ExportToOfficeExcel(this_ID);
            }
            else if (e.KeyCode == Keys.F3)
            {
                mnuQuickSearch_Click();
            }
        }
        /// <summary>
        /// Places the caption, the parameter panel, frameMain, both grids and Progress from the
        /// control's size. Any exception stops the layout at that point without being reported.
        /// </summary>
        private void ObvoVex1_Resize(object sender, EventArgs e)
        {
            try
            {
                bool parametersShown = false;

                lblCaption.Left = (this.Width - lblCaption.Width) / 2;
                lblCaption.Top = 0;

                AtashParameters1.Top = 0;

                AtashParameters1.Left = 0;
                AtashParameters1.Width = this.Width;

                parametersShown = false;
                // The panel shows only when flat parameters are enabled, no parameter string was
                // received, and the Tag's "ParametersShowed" property reads TRUE in any case.
                // Otherwise it is collapsed to zero height.
                if (ShowFlatternParameters && thisReceivedParameterString == "")
                {
                    if (FormExecuter.Classes.Util.UCase(FormExecuter.Classes.Util.Property((string)AtashParameters1.Tag, "ParametersShowed")) == "TRUE")
                    {
                        AtashParameters1.Visible = true;
                        AtashParameters1.Width = this.Width;
                        parametersShown = true;
                    }
                    else
                    {
                        AtashParameters1.Visible = false;
                        parametersShown = false;
                    }
                }
                else
                {
                    AtashParameters1.Height = 0;
                    AtashParameters1.Visible = false;
                    parametersShown = false;
                }

                lblCaption.Visible = !parametersShown;


                // The frame sits under the panel when it shows, or under the caption otherwise.
                // The panel case adds a 5-pixel inset on the left and bottom and trims 10 from the
                // width. For example, an 800-wide control gives a 790-wide frame at left 5.
                frameMain.Top = parametersShown ? (AtashParameters1.Top + AtashParameters1.Height) : lblCaption.Top + lblCaption.Height;
                frameMain.Left = parametersShown ? 5 : 0;
                frameMain.Height = this.Height - frameMain.Top + (parametersShown ? -5 : 0);
                frameMain.Width = this.Width + (parametersShown ? -10 : 0);

                flxMain.Top = 0;
                flxMain.Left = 0;
                flxMain.Height = frameMain.Height;

                if (MakeTree())
                {
                    flxMain.Top = 0;
                    flxMain.Height = frameMain.Height - flxMain.Top;

                }

                flxMain.Width = frameMain.Width;


                flxTranspose.Top = 0;
                flxTranspose.Left = 0;
                flxTranspose.Height = frameMain.Height;

                if (isTransposeFlexTree())
                {

                    flxTranspose.Top = 0;
                    flxTranspose.Height = frameMain.Height - flxTranspose.Top;

                }

                // The transposed grid takes flxMain's width, so both grids line up inside the
                // frame.
                flxTranspose.Width = flxMain.Width;

                Progress.Top = 0;
                Progress.Left = 0;
                Progress.Width = frameMain.Width;


                frameMain.Visible = true;

                // Both grids switch to right-to-left whenever a connection string is set.
                if (OLEConnectionString_ != "")
                {
                    flxMain.RightToLeft = true;
                    flxTranspose.RightToLeft = true;
                }

                // Focus errors are caught here so they do not end the outer layout block.
                try
                {
                if (isTransposedResult)
                    flxTranspose.Focus();
                else
                    flxMain.Focus();
                }
                catch { }
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// Fills the session's user name, employee name and position name from three lookups on the
        /// shared recordset. A lookup with no row leaves that session value unchanged. The method
        /// returns true in every case that does not throw.
        /// </summary>
        public bool FillUserInfo()
        {
            using (FormExecuter.Classes.ADORecordSet rssqlCommon1 = DataEnvironment.rssqlCommon1)
            {

                rssqlCommon1.Open("Select * from tblUser Where ID = " + FormExecuter.Classes.UserSession.ID);
                if (rssqlCommon1.RecordCount > 0)
                    FormExecuter.Classes.UserSession.UserName = rssqlCommon1.Fields("FullName").ToString();
                rssqlCommon1.Close();

                rssqlCommon1.Open("Select * from tblEmployee Where ID = " + FormExecuter.Classes.UserSession.EmployeeID);
                // The employee name is FirstName and SureName joined by two spaces.
                if (rssqlCommon1.RecordCount > 0)
                    FormExecuter.Classes.UserSession.EmployeeName = rssqlCommon1.Fields("FirstName").ToString() + "  " + rssqlCommon1.Fields("SureName").ToString();
                rssqlCommon1.Close();

                rssqlCommon1.Open("Select * from tblPosition Where ID = " + FormExecuter.Classes.UserSession.PositionID);
                if (rssqlCommon1.RecordCount > 0)
                    FormExecuter.Classes.UserSession.PositionName = rssqlCommon1.Fields("Name").ToString();
                rssqlCommon1.Close();
            }
            return true;

        }
        /// <summary>
        /// A tree view needs both a parent column and an ID column, showTree enabled, and no
        /// transposing.
        /// </summary>
        public bool MakeTree()
        {

            return ((ParentCol != -1) && (IDCol != -1) && showTree && !ShouldTranspose);
        }

        /// <summary>
        /// Repeats MakeTree's own column checks, so this is true exactly when MakeTree is.
        /// </summary>
        public bool isTransposeFlexTree()
        {

            return ((ParentCol != -1) && (IDCol != -1) && (MakeTree()));
        }
    }
}
