/*
 * Saves the current grid row of a data-entry form to its database table and keeps a per-record
 * audit row in tblAtashLog. Save walks the SelectCols entries and reads each entry's stored values
 * through getValueOfControl. From them it builds, in parallel, the column and value lists for an
 * INSERT, the SET list for an UPDATE, a primary-key filter for duplicate checks and a filter for
 * reading the saved row back. formMode picks the branch: New inserts, and Edit updates the row
 * matched by CurWhereClause, which GotoEditMode sets through generateWhereClause after FillRowData
 * loads the row. ClearControls, GotoNewMode and GotoEditMode reset those values and move the grid
 * cursor, and the key handlers forward input from floating editors.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AxMSHierarchicalFlexGridLib;
using FormExecuter.Classes;
using TextBox = System.Windows.Forms.TextBox;

namespace ZenveLio
{
    public partial class ObvoVex1 : UserControl
    {
        private bool Save()
        {
            // Receives the value of the ID column for the tree check; after the insert it is
            // reused as the loop counter over the read-back fields.
            int RIDindex = -1;
            string ColumnName;
            string CellDate;
            string CellString;
            string FarsiCellDate;
            string FarsiCellString;
            bool PrimeCell;
            bool Executed = true;
            string FirstVal = "";
            string SecondVal = "";
            string InsertFields_ = "";
            string InsertFields2 = "";
            string UpdateFields_ = "";
            string SelectFields = "";
            string PrimaryWhereClause = "";
            string WhereClause = "";
            string RID = "";
            int ParentID_ = -1;
            int ChildID = -1;
            string ParentTableName = "";
            string ParentFieldName = "";
            string PrimeValueForInsert = "";

            // Values for the FinalSave and BackToTempState columns of a new tblAtashLog row; every
            // one of them stays the SQL literal NULL.
            string atLog = "NULL";
            string atLogCrtUsr = "NULL";
            string atLogCrtDate = "NULL";
            string atLogLstUpUsr = "NULL";
            string atLogLstUpDate = "NULL";
            string atLogByLstUpDate = "NULL";
            string Query;
            try
            {
                // Reads the form type's SecurityTypeID, with a NULL read as 0, and converts it to
                // a flag through Util.Cbool.
                bool IsSecured = false;
                using (var rssqlDynamic = DataEnvironment.rssqlDynamic)
                {
                    if(rssqlDynamic.State != ADORecordSetStates.adStateOpen) rssqlDynamic.Close();
                    rssqlDynamic.Open("Select Isnull(SecurityTypeID,0) as IsSecured from tblAtashFormType Where ID = " + FormID);
                    if(rssqlDynamic.RecordCount > 0)
                        IsSecured = Util.Cbool(rssqlDynamic.Fields("IsSecured").ToString());
                    rssqlDynamic.Close();
                }

                // Resets every accumulator so each call starts from empty lists; ParentID_ and
                // ChildID go back to -1, meaning not found.
                InsertFields_ = "";
                InsertFields2 = "";
                UpdateFields_ = "";
                PrimaryWhereClause = "";
                WhereClause = "";
                SelectFields = "";
                ParentID_ = -1;
                ChildID = -1;
                // isUsedTag marks which SelectCols entry has already supplied a column, so a
                // column that appears more than once is written only once; indexes run from 1 to
                // SelectCols_Num.
                for(int i = 1; i <= SelectCols_Num; i++)
                {
                    SelectCols[i].isUsedTag = false;
                }
                // Walks from the last entry to the first, so for repeated column names the
                // highest-index main-table entry is used. Example: entries 3 and 7 are both named
                // Code and both are main-table entries; 7 is handled and tagged first, so 3 finds
                // a tagged duplicate and is skipped. If entry 7 is not a main-table entry it is
                // never tagged, and entry 3 is used.
                for(int index = SelectCols_Num; index >= 1; index--)
                {
                    bool hasDuplicate = false;
                    for(int jindex = SelectCols_Num; jindex > index; jindex--)
                    {
                        if(SelectCols[index].ColumnName == SelectCols[jindex].ColumnName && SelectCols[jindex].isUsedTag)
                        {
                            hasDuplicate = true;
                        }
                    }

                    Err.Clear();
                    //اگر این کامپوننت در جدول اصلی ذخیره می شود و در جدول دیگر به عنوان غیر قابل تکرار این کامپوننت و ستون از قبل خوانده شده
                    if(SelectCols[index].IsMainTable && !hasDuplicate)
                    {
                        // FirstVal receives NumericValue, SecondVal StringValue, FarsiCellString
                        // FarsiNumericValue and FarsiCellDate FarsiStringValue; the result is true
                        // whenever the entry has a column name.
                        bool ValueFound = getValueOfControl(index, out FirstVal, out SecondVal, out FarsiCellString, out FarsiCellDate);
                        ColumnName = SelectCols[index].ColumnName;
                        SelectCols[index].isUsedTag = true;
                        // و مقدار یک کنترل نال نباشد
                        if(ValueFound)
                        {
                            // The ID and ParentID values are kept for the tree check after the
                            // loop; an ID shown through a Selector component is not taken as the
                            // record's own ID.
                            if(ColumnName == "ID" && SelectCols[index].compType != ComponentType.Selector)
                                RIDindex = Util.DBVal(FirstVal);
                            else if(ColumnName == "ParentID")
                                ParentID_ = Util.DBVal(FirstVal);
                            // CellDate holds the column's database type name, which
                            // Util.IsNumericDBType uses throughout to choose between the unquoted
                            // number and the quoted string value.
                            CellDate = SelectCols[index].Type;
                            PrimeCell = SelectCols[index].IsPrimaryKey;
                            var IdentityCell = SelectCols[index].IsIdentity;
                            var Nullable = SelectCols[index].IsNullable;
                            var DefaultValue = SelectCols[index].DefaultValue;
                            var IsVariable = SelectCols[index].IsBrowser;
                            // Entries with an empty column name or marked IsBrowser are read and
                            // tagged but add nothing to any statement.
                            if(ColumnName != "" && !IsVariable)
                            {
                                if(PrimeCell) //آیا این کنترل کلید اصلی این جدول است
                                {
                                    // Each primary-key column is read back as Max(column) aliased
                                    // to its own name, so the read-back query yields one value per
                                    // key column.
                                    SelectFields += "Max(" + ColumnName + ") as " + ColumnName + ", ";
                                    // An int column named Code is left out of the duplicate
                                    // filter. Other key columns go in with the numeric value for
                                    // numeric types and the quoted string value otherwise.
                                    // Example: ID 12 and Name 'A' give "ID=12 and Name='A' and ",
                                    // which is trimmed later.
                                    if(ColumnName != "Code" || CellDate != "int")
                                    {
                                        if(Util.IsNumericDBType(CellDate))
                                            PrimaryWhereClause += ColumnName + "=" + FirstVal + " and ";
                                        else
                                            PrimaryWhereClause += ColumnName + "=" + SecondVal + " and ";
                                    }
                                    // RID keeps the value of the key column processed last, which
                                    // in this backward walk is the lowest-index one.
                                    if(Util.IsNumericDBType(CellDate))
                                        RID = Util.DBVal(FirstVal).ToString();
                                    else
                                        RID = SecondVal;
                                }
                                // Identity columns are filled by the database, so they are never
                                // written, never checked as required and never used in the
                                // read-back filter.
                                if(!IdentityCell)
                                {
                                    // Required check: a non-nullable column with no default, other
                                    // than an int Code column, must have a value. FirstVal "-1"
                                    // counts as no number and SecondVal "''" (an empty quoted
                                    // literal) as no text. On a miss the column's description is
                                    // shown and the cursor moves to the current grid row at column
                                    // index, using the SelectCols index as the grid column. The
                                    // save is then aborted.
                                    if(!Nullable &&
                                       DefaultValue == "" &&
                                       !(ColumnName == "Code" && CellDate == "int"))
                                        if(Util.IsNumericDBType(CellDate) && FirstVal == "-1" ||
                                           !Util.IsNumericDBType(CellDate) && SecondVal == "''")
                                        {
                                            string ltString = SelectCols[index].ColumnDescription;
                                            Util.FarsiMessageBox("خطا", "فيلد ”" + ltString + "“ مشخص نشده است.");
                                            GoCell(flxMain.Row, index);
                                            return false;
                                        }

                                    // Numeric types are written unquoted from FirstVal, where "-1"
                                    // stands for no value.
                                    if(Util.IsNumericDBType(CellDate)
)
                                    {
                                        // A missing value on a column that has a default is left
                                        // out of the INSERT, so the database fills in the default;
                                        // otherwise the column is listed with its value or NULL.
                                        if(!((DefaultValue != "" && FirstVal == "-1")))
                                        {
                                            InsertFields_ = InsertFields_ + ColumnName + ", ";
                                            InsertFields2 += ((FirstVal != "-1")
                                                ? (FirstVal)
                                                : (DefaultValue != "" ? "DEFAULT" : "NULL")) + ", ";
                                        }
                                        // The UPDATE list always sets the column and writes NULL
                                        // for "-1", so a cleared value also clears the stored one.
                                        UpdateFields_ = UpdateFields_ + ColumnName + "=" +
                                                        ((FirstVal != "-1") ? (FirstVal) : "NULL") + ", ";
                                        // Date components may have a companion column named Farsi
                                        // plus the column name. sysColumns and Object_id show
                                        // whether TableName has one, and only then is it written
                                        // alongside, using the Farsi value taken from the same
                                        // entry.
                                        if(SelectCols[index].compType == ComponentType.Date)
                                        {
                                            using(var rssqlCommon2 = DataEnvironment.rssqlCommon2)
                                            {
                                                if(rssqlCommon2.State != ADORecordSetStates.adStateOpen)
                                                    rssqlCommon2.Close();
                                                rssqlCommon2.Open(
                                                                 "Select ID from sysColumns Where Name like 'Farsi" +
                                                                 ColumnName + "' and id=Object_id('" + TableName + "')");
                                                if(rssqlCommon2.RecordCount > 0)
                                                {
                                                    rssqlCommon2.Close();
                                                    if(!((DefaultValue != "" && FarsiCellString == "-1")))
                                                    {
                                                        InsertFields_ = InsertFields_ + "Farsi" + ColumnName + ", ";
                                                        InsertFields2 += ((FarsiCellString != "-1")
                                                            ? (FarsiCellString)
                                                            : (DefaultValue != "" ? "DEFAULT" : "NULL")) + ", ";
                                                    }
                                                    UpdateFields_ = UpdateFields_ + "Farsi" + ColumnName + "=" +
                                                                    ((FarsiCellString != "-1")
                                                                        ? (FarsiCellString)
                                                                        : "NULL") + ", ";
                                                }
                                                else
                                                    rssqlCommon2.Close();
                                            }
                                        }

                                        // Builds the read-back filter that finds the inserted row.
                                        // Only enabled entries or the ID column take part, int
                                        // Code is skipped, and a missing value becomes IS NULL
                                        // unless a default will fill it. Example: Qty "-1" with no
                                        // default adds "Qty IS NULL and ".
                                        if(DefaultValue == "" || FirstVal != "-1")
                                            if(!(ColumnName == "Code" && CellDate == "int") &&
                                               (SelectCols[index].IsEnabled || ColumnName == "ID"))
                                                WhereClause += ColumnName +
                                                               ((FirstVal != "-1") ? ("=" + FirstVal) : " IS NULL") +
                                                               " and ";
                                    }
                                    else
                                    {
                                        // Non-numeric types are written from SecondVal, which
                                        // already carries its quotes; "''" stands for no value and
                                        // follows the same default and NULL rules as the numeric
                                        // branch.
                                        if(DefaultValue == "" || SecondVal != "''")
                                        {
                                            InsertFields_ = InsertFields_ + ColumnName + ", ";
                                            InsertFields2 += ((SecondVal != "''")
                                                ? (SecondVal)
                                                : (DefaultValue != "" ? "DEFAULT" : "NULL")) + ", ";
                                        }
                                        UpdateFields_ = UpdateFields_ + ColumnName + "=" +
                                                        ((SecondVal != "''") ? (SecondVal) : "NULL") + ", ";
                                        // For non-numeric dates the companion Farsi column takes
                                        // FarsiCellDate, which holds the entry's FarsiStringValue.
                                        if(SelectCols[index].compType == ComponentType.Date)
                                        {
                                            using(var rssqlCommon2 = DataEnvironment.rssqlCommon2)
                                            {
                                                if(rssqlCommon2.State != ADORecordSetStates.adStateOpen)
                                                    rssqlCommon2.Close();
                                                rssqlCommon2.Open(
                                                                 "Select ID from sysColumns Where Name like 'Farsi" +
                                                                 ColumnName + "' and id=Object_id('" + TableName + "')");
                                                if(rssqlCommon2.RecordCount > 0)
                                                {
                                                    rssqlCommon2.Close();
                                                    if(DefaultValue == "" || SecondVal != "''")
                                                    {
                                                        InsertFields_ = InsertFields_ + "Farsi" + ColumnName + ", ";
                                                        InsertFields2 += ((FarsiCellDate != "''")
                                                            ? (FarsiCellDate)
                                                            : (DefaultValue != "" ? "DEFAULT" : "NULL")) + ", ";
                                                    }
                                                    UpdateFields_ = UpdateFields_ + "Farsi" + ColumnName + "=" +
                                                                    ((FarsiCellDate != "''")
                                                                        ? (FarsiCellDate)
                                                                        : "NULL") + ", ";
                                                }
                                                else rssqlCommon2.Close();
                                            }
                                        }
                                        // Same read-back filter rule as the numeric branch, with
                                        // "''" as the missing-value marker.
                                        if(DefaultValue == "" || SecondVal != "''")
                                            if(!(ColumnName == "Code" && CellDate == "int") &&
                                               (SelectCols[index].IsEnabled || ColumnName == "ID"))
                                                WhereClause += ColumnName +
                                                               ((SecondVal != "''") ? ("=" + SecondVal) : " IS NULL") +
                                                               " and ";
                                    }
                                }
                            }
                        }
                    }
                }

                // Without at least one written column, one primary-key column and one read-back
                // condition the statements cannot be formed, so the save fails here without a
                // message.
                if(InsertFields_ == "" || InsertFields2 == "" || UpdateFields_ == "" || PrimaryWhereClause == "" || WhereClause == "")
                    return false;

                // Tree check, run only when both ID and ParentID were found among the saved
                // columns.
                if(RIDindex != -1 && ParentID_ != -1)
                {
                    ParentTableName = "";
                    ParentFieldName = "";
                    if(DataEnvironment.rssqlCommon1.State == ADORecordSetStates.adStateClosed)
                        DataEnvironment.rssqlCommon1.Close();
                    // Searches the column catalog for a table whose name ends in Parent and starts
                    // with the first six characters of TableName. Its first column other than
                    // NoLevel, LevelNumber or ChildID is taken as the field that points at the
                    // record.
                    DataEnvironment.rssqlCommon1.Source = "Select top 1 "
                                               + " * "
                                               + " from tblAtashColumn "
                                               + " Where TableName like '%Parent'"
                                               + " and TableName like '" + Left(TableName, 6) + "%'"
                                               + " and Name <> 'NoLevel' and Name <> 'LevelNumber' and Name <> 'ChildID'"
                                               ;
                    DataEnvironment.rssqlCommon1.Open();
                    if(DataEnvironment.rssqlCommon1.RecordCount != 0)
                    {
                        ParentTableName = DataEnvironment.rssqlCommon1.Fields("TableName").ToString();
                        ParentFieldName = DataEnvironment.rssqlCommon1.Fields("Name").ToString();
                    }
                    DataEnvironment.rssqlCommon1.Close();
                    if(ParentTableName != "" && ParentFieldName != "")
                    {
                        // Rejects the save if the parent table already links this ID to ParentID
                        // as its child, or if ID equals ParentID. In that second case the constant
                        // condition matches every row, so any non-empty parent table stops the
                        // save. Example: ID 5 and ParentID 5 give "or 5 = 5".
                        DataEnvironment.rssqlCommon1.Source = "Select * from " + ParentTableName
                                                    + " Where ("+ParentFieldName+" = " + RIDindex + " and ChildID = " + ParentID_ + ")"
                                                    + " or "+RIDindex+" = " + ParentID_ + "";
                        DataEnvironment.rssqlCommon1.Open();
                        if(DataEnvironment.rssqlCommon1.RecordCount != 0)
                        {
                            DataEnvironment.rssqlCommon1.Close();
                            Util.FarsiMessageBox("خطا در ثبت", "ساختار درختی دچار اشکال می شود.");
                            return false;
                        }
                        DataEnvironment.rssqlCommon1.Close();
                    }
                }

                // Every list was built with a trailing separator, and these lines drop the final
                // ", " or " and ". Example: "Code, Name, " becomes "Code, Name" and "ID=3 and "
                // becomes "ID=3".
                InsertFields_ = Right(InsertFields_, 2) == ", " ? Left(InsertFields_, Len(InsertFields_) - 2) : InsertFields_;
                InsertFields2 = Right(InsertFields2, 2) == ", " ? Left(InsertFields2, Len(InsertFields2) - 2) : InsertFields2;
                UpdateFields_ = Right(UpdateFields_, 2) == ", " ? Left(UpdateFields_, Len(UpdateFields_) - 2) : UpdateFields_;
                SelectFields = Right(SelectFields, 2) == ", " ? Left(SelectFields, Len(SelectFields) - 2) : SelectFields;
                PrimaryWhereClause = Right(PrimaryWhereClause, 5) == " and " ? Left(PrimaryWhereClause, Len(PrimaryWhereClause) - 5) : PrimaryWhereClause;
                WhereClause = Right(WhereClause, 5) == " and " ? Left(WhereClause, Len(WhereClause) - 5) : WhereClause;
                // The variables are reused from here. Query holds the INSERT, whose values come
                // from a SELECT of literals. InsertFields2 now holds the UPDATE filtered by
                // CurWhereClause, and UpdateFields_ holds the read-back SELECT of the key maxima
                // filtered by WhereClause.
                Query = "INSERT INTO " + TableName + " (" + InsertFields_ + ") (SELECT " + InsertFields2 + ")";
                InsertFields2 = "UPDATE " + TableName + " SET " + UpdateFields_ + " Where " + CurWhereClause;
                UpdateFields_ = "SELECT " + SelectFields + " FROM " + TableName + " Where " + WhereClause;

                // Sets today's date before the log statements read datToday.FarsiDate.
                datToday.EnglishDate = DateTime.Today.Date;
                using(var rssqlCommon1 = DataEnvironment.rssqlCommon1)
                {
                    if(rssqlCommon1.State != ADORecordSetStates.adStateOpen) rssqlCommon1.Close();
                    // New mode refuses an existing primary key, inserts the row, reads its key
                    // back and then writes the log row.
                    if(formMode == Util.FormStatus.New)
                    {
                        if(rssqlCommon1.State != ADORecordSetStates.adStateOpen) rssqlCommon1.Close();
                        // Duplicate check before inserting: any existing row that matches the
                        // primary-key filter stops the save with a duplicate-data message.
                        rssqlCommon1.Open("Select * from " + TableName + " Where " + PrimaryWhereClause);
                        if(rssqlCommon1.RecordCount > 0)
                        {
                            Util.FarsiMessageBox("خطا", "این اطلاعات قبلا وارد شده است. اطلاعات تکراری است.");
                            rssqlCommon1.Close();
                            return false;
                        }
                        rssqlCommon1.Close();

                        if(rssqlCommon1.State != ADORecordSetStates.adStateOpen) rssqlCommon1.Close();
                        try
                        {
                            rssqlCommon1.Open(Query);
                        }
                        catch(SystemException exception)
                        {
                            // Reads the exception's HResult through reflection so it can be
                            // compared with a fixed code.
                            int errNum = (int)typeof(Exception).InvokeMember("HResult", System.Reflection.BindingFlags.DeclaredOnly |
                                                         System.Reflection.BindingFlags.Instance |
                                                         System.Reflection.BindingFlags.NonPublic |
                                                         System.Reflection.BindingFlags.GetProperty, null,
                              exception, null);
                            // This code is reported with the same duplicate-data message as the
                            // pre-insert check.
                            if(errNum == -2147217873)
                            {
                                Util.FarsiMessageBox("خطا در ثبت", "این اطلاعات قبلا وارد شده است. اطلاعات تکراری است.");
                                return false;
                            }
                            // A database message that carries text between "@@" and "##" is shown
                            // with just that text. Example: "...@@Amount too large##..." shows
                            // "Amount too large".
                            if(exception.Message.IndexOf("##") >= 0 && exception.Message.IndexOf("@@") >= 0)
                            {
                                Util.FarsiMessageBox("اشکال در ثبت",
                                                exception.Message.Substring(
                                                        exception.Message.IndexOf("@@") + 2,
                                                        exception.Message.IndexOf("##") - exception.Message.IndexOf("@@") - 2));
                                return false;
                            }
                            // Any other non-zero HResult is shown through FormError with the Err
                            // object's number and description. With zero, execution goes on as
                            // though the insert succeeded.
                            if(errNum != 0)
                            {
                                FormError.DisplayError(Err.Number, "ثبت اطلاعات با اشکال مواجه شد.", Err.Description);
                                return false;
                            }
                        }
                        // Writes the row's own number into column 0 of the current grid row.
                        flxMain.set_TextMatrix(flxMain.Row, 0, flxMain.Row.ToString());

                        // Opens the read-back SELECT built earlier; its fields give the saved key
                        // values.
                        rssqlCommon1.Open(UpdateFields_);
                        if(rssqlCommon1.RecordCount > 0)
                        {
                            WhereClause = "";
                            // Rebuilds WhereClause from the returned fields and quotes each value
                            // whose .NET type Util.IsNumericVBDBType does not treat as numeric.
                            // RIDindex is reused as the field counter. Example: fields ID 40 and
                            // Name A give "ID=40 and Name='A'".
                            for(RIDindex = 0;
                                RIDindex <= rssqlCommon1.Fields().Count - 1;
                                RIDindex = RIDindex + 1)
                                WhereClause += rssqlCommon1.Fields()[RIDindex].ColumnName + "=" +
                                               (Util.IsNumericVBDBType(Type.GetTypeCode(rssqlCommon1.Fields()[RIDindex].DataType).ToString())
                                                    ? ""
                                                    : "'") + rssqlCommon1.Fields(RIDindex)
                                               +
                                               (Util.IsNumericVBDBType(Type.GetTypeCode(rssqlCommon1.Fields()[RIDindex].DataType).ToString())
                                                    ? ""
                                                    : "'") +
                                               " and ";
                            // With a single key field, RID becomes that field's value, quoted the
                            // same way.
                            if(rssqlCommon1.Fields().Count == 1)
                                RID = (Util.IsNumericVBDBType(Type.GetTypeCode(rssqlCommon1.Fields()[0].DataType).ToString())
                                    ? ""
                                    : "'") + rssqlCommon1.Fields(0)
                                      +
                                      (Util.IsNumericVBDBType(Type.GetTypeCode(rssqlCommon1.Fields()[0].DataType).ToString())
                                           ? ""
                                           : "'");
                            WhereClause = Right(WhereClause, 5) == " and " ? Left(WhereClause, Len(WhereClause) - 5) : WhereClause;
                            rssqlCommon1.Close();

                            atLog = "NULL";
                            atLogCrtUsr = "NULL";
                            atLogCrtDate = "NULL";
                            atLogLstUpUsr = "NULL";
                            atLogLstUpDate = "NULL";
                            atLogByLstUpDate = "NULL";
                            // The log row's ID comes from getPrimaryKeyControl converted by DBVal,
                            // not from the read-back fields.
                            string PrimaryKeyControl = "";
                            getPrimaryKeyControl(out PrimaryKeyControl);
                            int ID = DBVal(PrimaryKeyControl);

                            if(rssqlCommon1.State != ADORecordSetStates.adStateOpen) rssqlCommon1.Close();
                            // Log rows are written only for tables whose catalog entry has a
                            // primary-key column named ID.
                            rssqlCommon1.Open("Select name from tblAtashColumn Where TableName='" + TableName +
                                              "' and Name='ID' and IsPrimaryKey=1");
                            if(rssqlCommon1.RecordCount != 0)
                            {
                                rssqlCommon1.Close();

                                // Looks up the log row for this table and ID to choose between
                                // inserting and updating it.
                                rssqlCommon1.Open("Select LastUpdaterUserID, LastUpdateDate, FarsiLastUpdateDate " +
                                                  "from tblAtashLog " +
                                                  "where TableName = '" + TableName + "' " +
                                                  "and ID = " + ID);
                                // With no log row yet, one is inserted with the current user as
                                // creator and last updater, the server time and today's Farsi
                                // date. The By-last-updater columns are NULL, and the final-save
                                // and back-to-temp columns take the atLog values, which are all
                                // NULL.
                                if(rssqlCommon1.RecordCount == 0)
                                {
                                    rssqlCommon1.Close();
                                    if(rssqlCommon1.State == ADORecordSetStates.adStateClosed) rssqlCommon1.Close();
                                    rssqlCommon1.Source = "Insert Into tblAtashLog(" +
                                                          "TableName,ID,FormTypeID," +
                                                          "Description,CreatorUserID,CreateDate,FarsiCreateDate," +
                                                          "LastUpdaterUserID,LastUpdateDate,FarsiLastUpdateDate,ByLastUpdaterUserID,ByLastUpdateDate,FarsiByLastUpdateDate, " +
                                                          "FinalSaveUserID,FinalSaveDate,FarsiFinalSaveDate," +
                                                          "BackToTempStateUserID,BackToTempStateDate,FarsiBackToTempStateDate" +
                                                          ") " +
                                                          " Values ('" + TableName + "', " + ID + "," + FormID + ",'" +
                                                          GenerateDescription(FormID, ID) + "'," + UserSession.ID +
                                                          ",getdate(),'" + datToday.FarsiDate + "'," +
                                                          UserSession.ID + ",getdate(),'" + datToday.FarsiDate +
                                                          "',Null,Null,Null," +
                                                          atLog + "," + atLogCrtUsr + "," + atLogCrtDate + "," + atLogLstUpUsr + "," + atLogLstUpDate + "," +
                                                          atLogByLstUpDate + ")";
                                    rssqlCommon1.Open();
                                }
                                else
                                {
                                    rssqlCommon1.Close();
                                    // For an existing log row, the previous last-updater values
                                    // are first copied into the By-last-updater columns; SQL
                                    // Server reads right-hand columns from the row as it was
                                    // before the update. Last updater and final save are then set
                                    // to the current user and date.
                                    rssqlCommon1.Source = "Update tblAtashLog Set Description='" +
                                                          GenerateDescription(FormID, ID) + "', " +
                                                          "LastUpdaterUserID=" + UserSession.ID +
                                                          " ,LastUpdateDate=GetDate(), FarsiLastUpdateDate='" + datToday.FarsiDate + "', "
                                                          +
                                                          "ByLastUpdaterUserID=LastUpdaterUserID" +
                                                          " ,ByLastUpdateDate=LastUpdateDate, FarsiByLastUpdateDate=FarsiLastUpdateDate " +
                                                          ", FinalSaveUserID=" + UserSession.ID +
                                                          " ,FinalSaveDate=getdate(), FarsiFinalSaveDate='" + datToday.FarsiDate + "'" +
                                                          " Where TableName = '" + TableName + "' " +
                                                          "and ID = " + ID;
                                    rssqlCommon1.Open();
                                }
                            }
                            else
                                rssqlCommon1.Close();
                        }
                        else
                        {
                            // When the read-back returns no row, the form is reset to new-record
                            // mode.
                            rssqlCommon1.Close();
                            GotoNewMode();
                        }
                    }
                    else if(formMode == Util.FormStatus.Edit)
                    {
                        if(rssqlCommon1.State == ADORecordSetStates.adStateClosed) rssqlCommon1.Close();
                        // In edit mode, the new key filter or the current row's filter
                        // (CurWhereClause) may match at most one row; two or more mean the edited
                        // key collides with another record. Example: changing key Name from 'A' to
                        // 'B' while 'B' exists returns both rows.
                        rssqlCommon1.Source = "Select * from " + TableName + " Where (" + PrimaryWhereClause +
                                              ") or (" + CurWhereClause + ")";
                        rssqlCommon1.Open();
                        if(rssqlCommon1.RecordCount > 1)
                        {
                            Util.FarsiMessageBox("خطا", "این اطلاعات قبلا وارد شده است. اطلاعات تکراری است.");
                            rssqlCommon1.Close();
                            return false;
                        }
                        rssqlCommon1.Close();

                        try
                        {
                            // Runs the UPDATE now held in InsertFields2, with the same error
                            // handling as the insert.
                            rssqlCommon1.Open(InsertFields2);
                        }
                        catch(SystemException exception)
                        {
                            int errNum = (int)typeof(Exception).InvokeMember("HResult", System.Reflection.BindingFlags.DeclaredOnly |
                                                         System.Reflection.BindingFlags.Instance |
                                                         System.Reflection.BindingFlags.NonPublic |
                                                         System.Reflection.BindingFlags.GetProperty, null,
                              exception, null);
                            if(errNum == -2147217873)
                            {
                                Util.FarsiMessageBox("خطا در ثبت", "این اطلاعات قبلا وارد شده است. اطلاعات تکراری است.");
                                return false;
                            }
                            if(exception.Message.IndexOf("##") >= 0 && exception.Message.IndexOf("@@") >= 0)
                            {
                                Util.FarsiMessageBox("اشکال در ثبت",
                                                exception.Message.Substring(
                                                        exception.Message.IndexOf("@@") + 2,
                                                        exception.Message.IndexOf("##") - exception.Message.IndexOf("@@") - 2));
                                return false;
                            }
                            if(errNum != 0)
                            {
                                FormError.DisplayError(Err.Number, "ثبت اطلاعات با اشکال مواجه شد.", Err.Description);
                                return false;
                            }
                        }
                        flxMain.set_TextMatrix(flxMain.Row, 0, flxMain.Row.ToString());

                        atLog = "NULL";
                        atLogCrtUsr = "NULL";
                        atLogCrtDate = "NULL";
                        atLogLstUpUsr = "NULL";
                        atLogLstUpDate = "NULL";
                        atLogByLstUpDate = "NULL";
                        if(rssqlCommon1.State == ADORecordSetStates.adStateClosed) rssqlCommon1.Close();
                        rssqlCommon1.Open("Select ID from tblAtashColumn Where TableName='" + TableName +
                                          "' and Name='ID' and IsPrimaryKey=1");
                        if(rssqlCommon1.RecordCount != 0)
                        {
                            rssqlCommon1.Close();

                            // CurID is refreshed from the primary-key control before the log
                            // lookup, so the log follows the edited key value.
                            string PrimaryKeyControl = "";
                            getPrimaryKeyControl(out PrimaryKeyControl);
                            CurID = DBVal(PrimaryKeyControl);

                            rssqlCommon1.Open("Select LastUpdaterUserID, LastUpdateDate, FarsiLastUpdateDate " +
                                              "from tblAtashLog " +
                                              "where TableName = '" + TableName + "' " +
                                              "and ID = " + CurID);
                            // Same log-row insert as in new mode, keyed by CurID.
                            if(rssqlCommon1.RecordCount == 0)
                            {
                                rssqlCommon1.Source = "Insert Into tblAtashLog(" +
                                                      "TableName,ID,FormTypeID," +
                                                      "Description,CreatorUserID,CreateDate,FarsiCreateDate," +
                                                      "LastUpdaterUserID,LastUpdateDate,FarsiLastUpdateDate,ByLastUpdaterUserID,ByLastUpdateDate,FarsiByLastUpdateDate, " +
                                                      "FinalSaveUserID,FinalSaveDate,FarsiFinalSaveDate," +
                                                      "BackToTempStateUserID,BackToTempStateDate,FarsiBackToTempStateDate" +
                                                      ") " +
                                                      " Values ('" + TableName + "', " + CurID + "," + FormID + ",'" +
                                                      GenerateDescription(FormID, CurID) + "'," + UserSession.ID +
                                                      ",GetDate(),'" + datToday.FarsiDate + "'," +
                                                      UserSession.ID + ",GetDate(),'" + datToday.FarsiDate +
                                                      "',Null,Null,Null," +
                                                      atLog + "," + atLogCrtUsr + "," + atLogCrtDate + "," + atLogLstUpUsr +
                                                      "," + atLogLstUpDate + "," +
                                                      atLogByLstUpDate + ")";
                                rssqlCommon1.Open();
                            }
                            else
                            {
                                // Same shift of the last-updater values into the By-last-updater
                                // columns as in new mode, keyed by CurID.
                                rssqlCommon1.Close();
                                rssqlCommon1.Source = "Update tblAtashLog Set Description='" +
                                                      GenerateDescription(FormID, CurID) + "', " +
                                                      "LastUpdaterUserID=" + UserSession.ID +
                                                      " ,LastUpdateDate=GetDate(), FarsiLastUpdateDate='" + datToday.FarsiDate + "' " +
                                                      ",ByLastUpdaterUserID=LastUpdaterUserID, ByLastUpdateDate=LastUpdateDate ,FarsiByLastUpdateDate=FarsiLastUpdateDate " +
                                                      ", FinalSaveUserID=" + UserSession.ID +
                                                      " ,FinalSaveDate=getdate()  ,FarsiFinalSaveDate='" + datToday.FarsiDate + "'" +
                                                      " Where TableName = '" + TableName + "' " +
                                                      "and ID = " + CurID;
                                rssqlCommon1.Open();
                            }
                        }
                        else
                            rssqlCommon1.Close();
                    }
                    if(DataEnvironment.rssqlCommon1.State != ADORecordSetStates.adStateClosed) DataEnvironment.rssqlCommon1.Close(); }
                // Executed is never changed from true, so each false result comes from an earlier
                // return or from the catch below.
                return Executed;
            }
            catch(Exception exception)
            {
                // Any other exception, including database errors outside the two guarded
                // statements, is shown with its message and fails the save.
                Util.FarsiMessageBox("ثبت اطلاعات با اشکال مواجه شد.", exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies the entry's four stored values to the outputs and reports whether the entry maps
        /// to a column. The result is true for any non-empty ColumnName, even when the values
        /// themselves are empty.
        /// </summary>
        private bool getValueOfControl(int xCtrl, out string NumericValue, out string StringValue, out string FarsiNumericValue, out string FarsiStringValue)
        {
            bool Result = false;
            NumericValue = SelectCols[xCtrl].NumericValue;
            StringValue = SelectCols[xCtrl].StringValue;
            FarsiNumericValue = SelectCols[xCtrl].FarsiNumericValue;
            FarsiStringValue = SelectCols[xCtrl].FarsiStringValue;

            return SelectCols[xCtrl].ColumnName != "";
        }

        /// <summary>
        /// Returns the 1-based index of the first SelectCols entry whose column name matches,
        /// ignoring case through UCase, or -1 when none does.
        /// </summary>
        private int ControlWhoseColumnName(string name)
        {
            for(int i = 1; i <= SelectCols_Num; i++)
                if(UCase(SelectCols[i].ColumnName) == UCase(name))
                    return i;
            return -1;
        }


        /// <summary>
        /// Empties every entry that is not flagged IsPermanentValue, from index 0 through the last.
        /// Numbers become empty and strings become "''", the empty quoted literal that Save's
        /// checks look for. It then calls ClearAllFloating.
        /// </summary>
        private void ClearControls(Util.FormStatus CurformMode)
        {
            for(int index = 0; index <= SelectCols.Count() - 1; index++)
            {
                if(!SelectCols[index].IsPermanentValue)
                {
                    SelectCols[index].IsEmpty = true;
                    SelectCols[index].NumericValue = "";
                    SelectCols[index].StringValue = "''";
                    SelectCols[index].FarsiNumericValue = "";
                    SelectCols[index].FarsiStringValue = "''";
                }
            }
            ClearAllFloating();
        }

        public void CheckRules(Control inActivator)
        {
        }

        public void CheckAssignments()
        {
            int index;
            string Resolved;
            int cRes;
            string LookForValue;
            string NewValue;
            string ParamsList;
            string Str = "";
            if(Semaphore_AssignFields) return;
            Semaphore_AssignFields = true;
            Semaphore_AssignFields = false;

            int BestIndex;
        }

        private void DisableControls()
        {
        }

        /// <summary>
        /// Builds the filter that locates the loaded row for the Edit UPDATE from every primary-key
        /// entry, joined with " AND ". The walk runs forward, so for repeated names the first key
        /// entry wins, unlike Save's backward walk. Example: keys ID 7 and Name 'A' give "ID=7 AND
        /// Name='A'"; with no key entries the result is empty.
        /// </summary>
        private string generateWhereClause(int inCol)
        {
            string Result = "";
            string FirstVal = "";
            string SecondVal = "";
            string FarsiCellString = "";
            string FarsiCellDate = "";
            ;
            for(int index = 1; index <= SelectCols_Num; index++)
            {
                SelectCols[index].isUsedTag = false;
            }
            for(int index = 1; index <= SelectCols_Num; index++)
            {
                bool hasDuplicate = false;
                for(int jindex = 1; jindex < index; jindex++)
                {
                    if(SelectCols[index].ColumnName == SelectCols[jindex].ColumnName && SelectCols[jindex].isUsedTag)
                    {
                        hasDuplicate = true;
                    }
                }
                if(!hasDuplicate)
                {
                    if(SelectCols[index].IsPrimaryKey)
                    {
                        // Numeric key types take the unquoted value and others the quoted string,
                        // the same rule Save uses.
                        bool ColumnContentFound = getValueOfControl(index, out FirstVal, out SecondVal, out FarsiCellString, out FarsiCellDate);
                        Result += Util.IIf(Result != "", " AND ", "") + SelectCols[index].ColumnName + "=" + (Util.IsNumericDBType(SelectCols[index].Type) ? FirstVal : SecondVal);
                        SelectCols[index].isUsedTag = true;
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Switches to new-record mode by clearing values and setting formMode, then searches from
        /// grid column 1 for the first column with a non-zero width.
        /// </summary>
        private bool GotoNewMode()
        {
            ClearControls(Util.FormStatus.New);
            formMode = Util.FormStatus.New;
            DisableControls();
            CheckRules(null);
            int jIndex = 1;
            while(jIndex <= flxMain.Cols - 1)
            {
                if(flxMain.get_ColWidth(jIndex) != 0)
                    break;
                jIndex++;
            }

            // Once a visible column is found, the last grid row is reused if isRowEmpty says so;
            // otherwise a blank row is appended. That row is scrolled to the top and the cursor is
            // placed on it. If every column is hidden the cursor does not move, and true is
            // returned either way.
            if(jIndex <= flxMain.Cols - 1)
            {
                int iIndex = flxMain.Rows - 1;
                if(!isRowEmpty(iIndex))
                {
                    flxMain.AddItem("");
                    iIndex = flxMain.Rows - 1;
                }
                flxMain.TopRow = iIndex;
                GoCell(iIndex, jIndex);
            }
            return true;
        }

        /// <summary>
        /// Row and column must lie inside the grid and outside fixed row 0 and column 0; otherwise
        /// nothing changes and false is returned.
        /// </summary>
        private bool GotoEditMode(int inRow, int inCol)
        {
            bool isExternalRecord = false;
            if(inRow > flxMain.Rows - 1 || inRow < 1 || inCol > flxMain.Cols - 1 || inCol < 1)
                return false;

            if(!isExternalRecord)
            {
                ClearControls(Util.FormStatus.Edit);
                // After FillRowData loads the row, CurWhereClause is taken from its key values,
                // and Save's Edit UPDATE depends on that filter. If loading fails, the form falls
                // back to new mode and returns false.
                if(FillRowData(inRow))
                {
                    CurWhereClause = generateWhereClause(inCol);
                    formMode = Util.FormStatus.Edit;
                    CheckAssignments();
                    DisableControls();
                    CheckRules(null);
                    GoCell(inRow, inCol);
                    return true;
                }
                GotoNewMode();
                return false;
            }
            formMode = Util.FormStatus.Edit;
            CheckAssignments();
            DisableControls();
            CheckRules(null);
            return true;
        }





        /// <summary>
        /// The floating time and duration editors pass their key events, together with the grid's
        /// current column, to the shared FloatControl handlers.
        /// </summary>
        private void datFloatTime_KeyDownEvent(object sender, AxAtashControls.__AtashTime_KeyDownEvent e)
        {
            FloatControl_KeyDown(e.keyCode, e.shift, flxMain.Col);
        }

        private void datFloatTime_KeyPressEvent(object sender, AxAtashControls.__AtashTime_KeyPressEvent e)
        {
            FloatControl_KeyPress(e.keyAscii, flxMain.Col);
        }

        private void datFloatDur_KeyDownEvent(object sender, AxAtashControls.__AtashDuration_KeyDownEvent e)
        {
            FloatControl_KeyDown(e.keyCode, e.shift, flxMain.Col);
        }

        private void datFloatDur_KeyPressEvent(object sender, AxAtashControls.__AtashDuration_KeyPressEvent e)
        {
            FloatControl_KeyPress(e.keyAscii, flxMain.Col);
        }



    }
}
