/*
 * Copies one field value into the matching entries of the control's column descriptor table,
 * converting it according to each column's component type, and declares the descriptor struct,
 * component enum and event delegate signatures that the rest of the partial class uses.
 * CopyToControls walks SelectCols from index 1 through SelectCols_Num, matches columns by
 * lower-cased column name or alias, and writes NumericValue, StringValue and IsEmpty, with the
 * format chosen by ComponentType. getPrimaryKeyControl scans the same table for a primary-key
 * column. GenerateDescription hands its two IDs to the DataEnvironment stored-procedure wrapper
 * and returns what it produces.
 */
using System.Windows.Forms;
using FormExecuter.Classes;
using DevComponents.DotNetBar;
using AxAtashControls;

namespace ZenveLio
{
    public partial class ObvoVex1 : UserControl
    {
        private bool getPrimaryKeyControl(out string KeyValue)
        {
            // KeyValue is assigned here and nowhere else, so it comes back as an empty string on
            // every path; the bool result is the only information returned.
            KeyValue = "";

            // The table is walked from index 1 up to and including SelectCols_Num; the scan stops
            // at the first column flagged IsPrimaryKey.
            for (var i = 1; i <= SelectCols_Num; i++)
            {
                if (SelectCols[i].IsPrimaryKey)
                {
                    return true;
                }
            }
            return false;
        }

        private void CopyToControls(string FieldName, string FieldValue, string ControlName)
        {
            // Both names are lower-cased once here so that every comparison below ignores case,
            // matching against the lower-cased ColumnName and Alias of each entry.
            FieldName = LCase(FieldName);
            ControlName = LCase(ControlName);
            for (var i = 1; i <= SelectCols_Num; i++)
            {
                // SelectColType is a struct, so this is a copy; the edits made in the switch only
                // reach the table through the write-back after it.
                var SelectCol = SelectCols[i];
                switch (SelectCols[i].compType)
                {
                    case ComponentType.AccountPicker:
                        break;

                    case ComponentType.Currency:
                        // A column matches on its column name, or on its alias when a non-empty
                        // ControlName was passed; the non-empty check keeps an empty ControlName
                        // from matching columns whose alias is also empty.
                        if ((LCase(SelectCol.ColumnName) == FieldName) || ((ControlName != "") && (LCase(SelectCol.Alias) == ControlName)))
                        {
                            if (FieldValue == "")
                            {
                                // An empty currency value is stored as zero in both forms but
                                // flagged IsEmpty, so later code can tell a missing amount from a
                                // real zero.
                                SelectCol.NumericValue = "0";
                                SelectCol.StringValue = "0";
                                SelectCol.IsEmpty = true;
                            }
                            else
                            {
                                SelectCol.NumericValue = DBVal(FieldValue).ToString();
                                SelectCol.StringValue = DBVal(FieldValue).ToString();
                                SelectCol.IsEmpty = false;
                            }
                        }
                        break;

                    case ComponentType.Date:
                        if ((LCase(SelectCol.ColumnName) == FieldName) || ((LCase(SelectCol.Alias) == ControlName) && (ControlName != "")))
                        {
                            if (FieldValue == "")
                            {
                                SelectCol.NumericValue = "";
                                SelectCol.StringValue = "";
                                SelectCol.FarsiNumericValue = "";
                                SelectCol.FarsiStringValue = "";
                                SelectCol.IsEmpty = true;
                            }
                            else
                            {
                                // Text containing "Farsi" is kept unchanged in FarsiStringValue;
                                // anything else goes through DateTime.Parse, which throws on text
                                // it cannot read, and the short date string is cut to RowDesc
                                // characters by Left.
                                if (InStr(FieldValue, "Farsi") > 0)
                                    SelectCol.FarsiStringValue = FieldValue;
                                else
                                    SelectCol.StringValue = Left(System.DateTime.Parse(FieldValue).ToShortDateString(), RowDesc);

                                SelectCol.IsEmpty = false;
                            }
                        }
                        break;

                    case ComponentType.Duration:
                        if ((LCase(SelectCol.ColumnName) == FieldName) || ((LCase(SelectCol.Alias) == ControlName) && (ControlName != "")))
                        {
                            // Null is coalesced to an empty string before conversion, and IsEmpty
                            // is cleared even when the input was empty.
                            SelectCol.NumericValue = DBVal((FieldValue ?? "")).ToString();
                            SelectCol.IsEmpty = false;
                        }
                        break;

                    case ComponentType.None:
                        break;

                    case ComponentType.Selector:
                        if ((LCase(SelectCol.ColumnName) == FieldName) || ((LCase(SelectCol.Alias) == ControlName) && (ControlName != "")))
                        {
                            if (FieldValue == "")
                            {
                                // An empty selector value becomes -1 rather than 0 and is flagged
                                // IsEmpty.
                                SelectCol.NumericValue = "-1";
                                SelectCol.IsEmpty = true;
                            }
                            else
                            {
                                SelectCol.NumericValue = DBVal((FieldValue ?? "")).ToString();
                                SelectCol.IsEmpty = false;
                            }
                        }
                        break;

                    case ComponentType.TextBox:
                        if ((LCase(SelectCol.ColumnName) == FieldName) || ((LCase(SelectCol.Alias) == ControlName) && (ControlName != "")))
                        {
                            SelectCol.NumericValue = (DBVal(FieldValue).ToString() ?? "");
                            // The raw text is wrapped in single quotes with each embedded quote
                            // doubled, the SQL string-literal form, so it's becomes 'it''s';
                            // NumericValue holds the DBVal conversion of the same text.
                            SelectCol.StringValue = "'" + (FieldValue ?? "").Replace("'", "''") + "'";
                            SelectCol.IsEmpty = false;
                        }
                        break;

                    case ComponentType.Time:
                        if ((LCase(SelectCol.ColumnName) == FieldName) || ((LCase(SelectCol.Alias) == ControlName) && (ControlName != "")))
                        {
                            // A value with a colon is read as hours and minutes and turned into
                            // total minutes: for 1:30 the part before the colon gives 1 and the
                            // part after gives 30, so the stored value is 1 * 60 + 30 = 90. Text
                            // without a colon is converted directly.
                            var P = InStr(FieldValue, ":");
                            if (P > 0)
                            {
                                FieldValue = (DBVal(Left(FieldValue, P - 1)) * 60 + DBVal(Mid(FieldValue, P + 1))).ToString();
                            }
                            SelectCol.NumericValue = DBVal(FieldValue).ToString();
                            SelectCol.IsEmpty = false;
                        }
                        break;
                }
                // Every entry is written back, including AccountPicker and None columns and
                // columns that did not match, which are stored unchanged.
                SelectCols[i] = SelectCol;
            }
        }

        /// <summary>
        /// Hands the conversion to Util.DBVal; its int result is turned back into a string by each
        /// caller in CopyToControls.
        /// </summary>
        private int DBVal(string Str)
        {
            return Util.DBVal(Str);
        }

        public string GenerateDescription(int FormTypeID, int FormID)
        {
            var FormDesc = "";
            // FormDesc is passed by reference to the stored-procedure wrapper, but only the
            // wrapper's return value reaches the caller.
            var Desc = DataEnvironment.spBelrovioGenerateDescription(FormTypeID, FormID, ref FormDesc);
            return Desc;
        }

        private void flxTranspose_Enter(object sender, System.EventArgs e)
        {
        }

        #region Nested type: AccountStruct

        public struct AccountStruct
        {
            public int ID;
            public int LocationID;
            public int TimeID;
        }

        #endregion

        #region Nested type: Cancel_Delegate

        public delegate void Cancel_Delegate(object sender);

        #endregion

        #region Nested type: ColTreeType

        private struct ColTreeType
        {
            private int ParentID;
            private int ID;
            private string Desc;
        }

        #endregion

        #region Nested type: ComponentType

        /// <summary>
        /// CopyToControls uses these values to choose how a field value is formatted; AccountPicker
        /// and None columns are left unchanged there.
        /// </summary>
        private enum ComponentType
        {
            None = 0,
            AccountPicker = 1,
            TextBox = 2,
            Currency = 3,
            Time = 4,
            Duration = 5,
            Selector = 6,
            Date = 7
        }

        #endregion

        #region Nested type: DblClick_Delegate

        public delegate void DblClick_Delegate(object sender, bool Cancel);

        #endregion

        #region Nested type: ExprType

        private struct ExprType
        {
            private string FirstExpr;
            private string XPR;
            private short ShowOnlyPositiveValue;
        }

        #endregion

        #region Nested type: InvokeClearShow_Delegate

        public delegate void InvokeClearShow_Delegate(object sender, int FormTypeID,string InvokedValueStr);

        #endregion

        #region Nested type: InvokeView_Delegate

        public delegate void InvokeView_Delegate(object sender, int FormTypeID, string UniqueWC, string InvokedValueStr);

        #endregion

        #region Nested type: KeyDown_Delegate

        public delegate void KeyDown_Delegate(object sender, int KeyCode, bool Shift);

        #endregion

        #region Nested type: KeyPress_Delegate

        public delegate void KeyPress_Delegate(object sender, int KeyChar);

        #endregion

        #region Nested type: MouseMove_Delegate

        public delegate void MouseMove_Delegate(object sender, int Button, int Shift, float X, float Y);

        #endregion

        #region Nested type: SelectColType

        /// <summary>
        /// One entry of the SelectCols table, which describes a selected column, its display
        /// settings and its current value.
        /// </summary>
        private struct SelectColType
        {
            public string Alias;
            public string ColumnClause;
            public string ColumnName;
            public bool isForeignKey;
            public string MajorView;
            public string MinorView;
            public string ReferenceKey;
            public string ReferenceTable;
            public string WhereClauseofTree;
            public string WhereClauseofList;

            #region Control Info
            public string Type;
            public ComponentType compType;
            public string ColumnDescription;
            public string DefaultValue;
            public int Width;
            public int Align;
            public int MergeType;
            public int InvisibleInTextFile;

            public string ValueString;
            #endregion Control Info

            #region Control Properties
            public bool IsEnabled;
            public bool IsMainTable;
            public bool IsVisible;
            public int TabIndex;
            /// <summary>
            /// CopyToControls fills NumericValue with the DBVal conversion of the field value, or
            /// with 0, -1 or the empty string for an empty value depending on the component type.
            /// </summary>
            public string NumericValue;
            /// <summary>
            /// For TextBox columns StringValue holds the quoted, quote-doubled literal; for
            /// Currency and Date columns it holds plain text.
            /// </summary>
            public string StringValue;
            public string FarsiNumericValue;
            public string FarsiStringValue;
            #endregion Control Properties

            #region Schema Info

            #region Primary
            public bool IsPrimaryKey;
            public bool IsIdentity;
            public bool IsNullable;
            public bool IsBrowser;
            public string TableName;
            public bool isUsedTag;
            public bool IsPermanentValue;
            #endregion Primary

            /// <summary>
            /// CopyToControls sets IsEmpty when a Currency, Date or Selector column receives empty
            /// text, and clears it for every other value it stores.
            /// </summary>
            public bool IsEmpty;
            #endregion Schema Info
        }

        #endregion

        #region Nested type: ViewCelChange_Delegate

        public delegate void ViewCelChange_Delegate(object sender);
        #endregion
    }
}
