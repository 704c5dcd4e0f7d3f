/*
 * Handles the keyboard for the floating editors that sit over the cells of the grid `flxMain`, and
 * moves their values between those editors and the grid. Key events from the account picker, the
 * selector and the date editor all pass into `FloatControl_KeyDown` or `FloatControl_KeyPress`.
 * Those methods save the current row, move between rows and columns, switch between new and edit
 * mode, or delete the record. They share the current grid row, `formMode` and the per-column
 * settings in `SelectCols`. The editor's value must go into the grid through
 * `CopyFromControlToFlex` before `Save` runs. Column movement follows each column's `TabIndex`
 * rather than its position in the grid. `DeleteRecord` removes the current database record and
 * turns database errors into messages the user can read.
 */
#pragma warning disable 1591

namespace ZenveLio
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using AxAtashControls;
    using AxcomAccountingPicker;
    using AxMSHierarchicalFlexGridLib;
    using FormExecuter.Classes;
    using MSHierarchicalFlexGridLib;
    using static FormExecuter.Classes.Util;

    /// <summary>
    /// این کلاس مربوط به فرم های نوع گزارشی آتشین می باشد
    /// </summary>
    public partial class ObvoVex1 : UserControl
    {
        /// <summary>
        /// به هنگامی که کلید ددلمه فشرده شود
        /// </summary>
        /// <param name="sender">کنترل</param>
        /// <param name="e">شماره کلید و کلید فعال</param>
        private void sltFloatAccount_KeyDownEvent(object sender, __comAccountPicker_KeyDownEvent e)
        {
            // The picker's `Tag` holds the number of the grid column being edited.
            // `Convert.ToInt32` throws if that text is not numeric.
            int Col = Convert.ToInt32(this.sltFloatAccount.Tag);

            // Keys are filtered only in Add or Edit mode. In any other mode every key goes
            // straight to the dispatch at the end of this method.
            if (this.formMode == FormStatus.Add || this.formMode == FormStatus.Edit)
            {
                // Insert (45) with a shift state other than exactly Shift (1) or exactly Ctrl (2).
                // It is passed on only when the current cell already holds an account. Otherwise
                // the user is told that no account was chosen, and focus stays on the picker.
                if (e.keyCode == 45 && e.shift != 2 && e.shift != 1)
                {
                    if (this.flxMain.get_TextMatrix(this.flxMain.Row, Col) != string.Empty)
                    {
                        this.FloatControl_KeyDown(e.keyCode, e.shift, Col);
                        return;
                    }

                    Util.FarsiMessageBox("خطا", "حسابي انتخاب نشده است.");
                    this.sltFloatAccount.Focus();
                    return;
                }
                else if (e.keyCode == 118 && this.flxMain.Row > 0)
                {
                    if (Util.DBVal(this.flxMain.get_TextMatrix(this.flxMain.Row, Col)) <= 0)
                    {
                        return;
                    }
                }
                else if (!(e.keyCode == 119 && this.flxMain.Row > 0))
                {
                    if (this.flxMain.get_TextMatrix(this.flxMain.Row, Col) == string.Empty)
                    {
                        if (e.keyCode == 13)
                        {
                            e.keyCode = 0;
                        }
                    }
                }
            }

            // Key code 49 is cleared before dispatch, so it reaches `FloatControl_KeyDown` as 0
            // and matches no case.
            if (e.keyCode == 49)
            {
                e.keyCode = 0;
            }
            // Enter takes the commit-and-advance path. Every other code goes to the navigation and
            // command dispatcher.
            if (e.keyCode == 13)
            {
                this.FloatControl_KeyPress(e.keyCode, Col);
            }
            else
            {
                this.FloatControl_KeyDown(e.keyCode, e.shift, Col);
            }
        }

        /// <summary>
        /// بروز رسانی کنترل حسابهای واسطه
        /// </summary>
        /// <returns>
        /// true - چنانچه حسابی واسطه نصب شود
        /// </returns>
        private bool FillAccountViews()
        {
            string ErrDesc = string.Empty;
            string Sql = string.Empty;
            bool AViewLoaded = false;

            return AViewLoaded;
        }

        /// <summary>
        /// به هنگام فشردن کلیدی بر روی کنترل حساب
        /// </summary>
        /// <param name="sender">کنترل</param>
        /// <param name="e">شماره کلید و کلید فعال</param>
        private void sltFloatAccount_KeyPressEvent(object sender, __comAccountPicker_KeyPressEvent e)
        {
            // Same column number taken from the picker's `Tag` as in the key-down handler.
            int Col = Convert.ToInt32(this.sltFloatAccount.Tag);

            // Enter is swallowed while the picker's `AccountID` is -1. With any other ID, Enter is
            // forwarded like other characters.
            if (e.keyAscii == 13)
            {
                if (this.sltFloatAccount.AccountID == -1)
                {
                    return;
                }
            }

            // Only positive character codes are forwarded.
            if (e.keyAscii > 0)
            {
                this.FloatControl_KeyPress(e.keyAscii, Col);
            }
        }

        private void sltFloatSelector_KeyDownEvent(object sender, __AtashSelector_KeyDownEvent e)
        {
            // Insert without exactly Shift or exactly Ctrl adds a blank row at the current row's
            // index. `AddItem` with an index pushes the current row down, so the row numbers in
            // column 0 are rewritten and the account editor is reset for the current column. The
            // key is still forwarded below, where Insert saves and enters new mode.
            if (this.formMode == FormStatus.Add || this.formMode == FormStatus.Edit)
            {
                if (e.keyCode == 45 && e.shift != 2 && e.shift != 1)
                {
                    ////اگر بابت اینزرت باشد
                    ////اضافه کردن یک آیتم جدید به فلکس جدید

                    this.flxMain.AddItem(string.Empty, this.flxMain.Row);
                    this.RefreshFlexSeq();
                    this.CreateNewItem(this.flxMain.Row);
                    this.InitFloatingAccountCode(this.flxMain.Col);
                }
            }

            this.FloatControl_KeyDown(e.keyCode, e.shift, this.flxMain.Col);
        }

        private void sltFloatSelector_KeyPressEvent(object sender, __AtashSelector_KeyPressEvent e)
        {
            string Sql = string.Empty;
            int ErrNumber = 0;

            // Enter (13) or Tab (9) with nothing chosen in the selector shows an error, keeps
            // focus on the selector and stops. A chosen value is forwarded to
            // `FloatControl_KeyPress` using the grid's current column.
            if (e.keyAscii == 13 || e.keyAscii == 9)
            {
                if (this.sltFloatSelector.IsNull)
                {
                    this.sltFloatSelector.Focus();
                    Util.FarsiMessageBox("خطا", "سطح تفصيل مشخص نشده است.");
                    return;
                }

                ErrNumber = -1;
            }

            this.FloatControl_KeyPress(e.keyAscii, this.flxMain.Col);
        }

        /// <param name="sender">کنترل</param>
        /// <param name="e">شماره کلید و کلید فعال</param>
        private void datFloatDate_KeyDownEvent(object sender, __AtashDate_KeyDownEvent e)
        {
            // Unlike the account picker, the date editor takes its column number from the grid's
            // `Tag`, not from its own.
            int Col = Convert.ToInt32(this.flxMain.Tag);
            this.FloatControl_KeyDown(e.keyCode, e.shift, Col);
        }

        /// <param name="sender">کنترل</param>
        /// <param name="e">شماره کلید و کلید فعال</param>
        private void datFloatDate_KeyPressEvent(object sender, __AtashDate_KeyPressEvent e)
        {
            int Col = Convert.ToInt32(this.flxMain.Tag);
            this.FloatControl_KeyPress(e.keyAscii, Col);
        }

        /// <summary>
        /// Places the floating editor on a cell. The row changes only when `inRow` is from 1 to
        /// `Rows - 1`; row 0 or a row past the end keeps the current row. Row highlighting is
        /// switched off while an editor is shown. The column's `compType` chooses the editor, and
        /// `None` and `TextBox` share the text editor. A type not listed shows no editor. The
        /// result is always true.
        /// </summary>
        private bool GoCell(int inRow, int inCol)
        {
            if (inRow > 0 && inRow <= this.flxMain.Rows - 1)
            {
                this.flxMain.Row = inRow;
            }

            this.flxMain.HighLight = HighLightSettings.flexHighlightNever;

            switch (this.SelectCols[inCol].compType)
            {
                case ComponentType.AccountPicker:
                    {
                        this.InitFloatingAccountCode(inCol);
                        break;
                    }
                case ComponentType.Currency:
                    {
                        this.InitFloatingValue(inCol);
                        break;
                    }
                case ComponentType.Date:
                    {
                        this.InitFloatingDate(inCol);
                        break;
                    }
                case ComponentType.Duration:
                    {
                        this.InitFloatingDuration(inCol);
                        break;
                    }
                case ComponentType.None:
                    {
                        this.InitFloatingText(inCol);
                        break;
                    }
                case ComponentType.Selector:
                    {
                        this.InitFloatingSelector(inCol);
                        break;
                    }
                case ComponentType.TextBox:
                    {
                        this.InitFloatingText(inCol);
                        break;
                    }
                case ComponentType.Time:
                    {
                        this.InitFloatingTime(inCol);
                        break;
                    }
            }

            return true;
        }

        private bool isRowEmpty(int inRow)
        {
            // Column 0 is skipped because it holds the row number written by `RefreshFlexSeq`, not
            // user data. A row counts as empty only if columns 1 to `Cols - 1` are all empty
            // strings.
            for (int i = 1; !(i > this.flxMain.Cols - 1); i++) if ((this.flxMain.get_TextMatrix(inRow, i) != string.Empty))
                {
                    return false;
                }

            return true;
        }

        /// <summary>
        /// Central command dispatcher for the floating editors. Keys that leave the row first call
        /// `Save` in Add or Edit mode and stop if it fails, so the user stays on the row.
        /// </summary>
        private void FloatControl_KeyDown(short KeyCode, short Shift, int inCol)
        {
            int TempRow = 0;

            switch (KeyCode)
            {
                case 45:
                    {
                        //// Ins
                        if (this.formMode == FormStatus.Add || this.formMode == FormStatus.Edit)
                        {
                            // A failed save cancels the switch to new mode. Outside Add and Edit,
                            // new mode is entered without saving.
                            if (!this.Save())
                            {
                                return;
                            }
                        }

                        this.GotoNewMode();
                        break;
                    }
                case 116:
                    {
                        //// F5
                        DMSHFlexGridEvents_KeyDownEvent e = new DMSHFlexGridEvents_KeyDownEvent(KeyCode, Shift);
                        // F5 is passed to the grid's own key handler through a built event, so the
                        // editors and the grid react to it the same way.
                        this.flxMain_KeyDownEvent(this.flxMain, e);
                        break;
                    }
                case 113:
                    {
                        //// F2
                        if (this.formMode == FormStatus.Add || this.formMode == FormStatus.Edit)
                        {
                            this.Save();
                        }

                        break;
                    }

                case 114:
                    {
                        //// F3
                        break;
                    }

                case 115:
                    {
                        //// F4
                        if (this.flxMain.Row > 1)
                        {
                            // Only from row 2 down, because row 1 has no data row above it (row 0
                            // is the fixed header). For example, on row 3 the cell in the same
                            // column of row 2 is copied. Then `CopyFromControlToFlex` with `false`
                            // loads the copied value into the editor.
                            this.flxMain.set_TextMatrix(this.flxMain.Row, this.flxMain.Col, this.flxMain.get_TextMatrix(this.flxMain.Row - 1, this.flxMain.Col));
                            this.CopyFromControlToFlex(inCol, false);
                        }

                        break;
                    }

                case 38:
                    {
                        //// Up Key
                        if (this.formMode == FormStatus.Add)
                        {
                            // In Add mode an empty current row is discarded through `DelRow`
                            // instead of being saved, and a row with data must save first.
                            // `DelRow` sets `formMode` to `None`, so the Edit block below does not
                            // run after a discard.
                            TempRow = this.flxMain.Row;
                            if (!(this.flxMain.Row > this.flxMain.Rows - 1))
                            {
                                if (this.isRowEmpty(this.flxMain.Row))
                                {
                                    this.DelRow(this.flxMain.Row);
                                }
                                else if (!this.Save())
                                {
                                    return;
                                }
                            }
                        }

                        if (this.formMode == FormStatus.Edit)
                        {
                            TempRow = this.flxMain.Row;
                            if (!this.Save())
                            {
                                return;
                            }
                        }

                        // Editing moves to the row above the one the key was pressed on, in the
                        // same column.
                        this.GotoEditMode(TempRow - 1, inCol);
                        break;
                    }

                case 40:
                    {
                        //// Down Key
                        if (this.formMode == FormStatus.Add || this.formMode == FormStatus.Edit)
                        {
                            if (!this.Save())
                            {
                                return;
                            }
                        }

                        // Down from the last data row starts a new record. From any other row it
                        // edits the next row.
                        if (this.flxMain.Row == this.flxMain.Rows - 1)
                        {
                            this.GotoNewMode();
                        }
                        else
                        {
                            this.GotoEditMode(this.flxMain.Row + 1, inCol);
                        }

                        break;
                    }
                case 37:
                    {
                        //// Left Key
                        this.GoCell(this.flxMain.Row, this.LeftEditableColOf(inCol));
                        // "Left" means the next visible column forward in tab order; see `LeftOf`.
                        break;
                    }
                case 39:
                    {
                        //// Right Key
                        this.GoCell(this.flxMain.Row, this.RightEditableColOf(inCol));
                        break;
                    }
                case 89:
                    {
                        //// -  بابت ctrl+y برای حذف ردیف
                        if ((Shift & 2) > 0)
                        {
                            if (this.formMode == FormStatus.Edit)
                            {
                                if (Util.Confirm("هشدار", "آیا برای عمل حذف اطمینان دارد؟") == enumYesNo.Yes)
                                {
                                    int ErrNumber = 0;
                                    string ErrDesc = string.Empty;

                                    if (!this.DeleteRecord(out ErrNumber, out ErrDesc))
                                    {
                                        // `DeleteRecord` leaves `ErrDesc` empty for errors it does
                                        // not recognise, and then no message is shown.
                                        if (ErrDesc != string.Empty)
                                            Util.FarsiMessageBox("خطا در حذف: وجود وابستگی به اطلاعات", ErrDesc);
                                    }
                                }
                            }

                            // The grid is reloaded with the previous parameter string whenever
                            // Ctrl is held, whether or not a deletion took place.
                            this.Refresh(false, this.previnParameterString, string.Empty);
                        }

                        break;
                    }
                case 41:
                    {
                        break;
                    }

                case 42:
                    {
                        break;
                    }

                case 43:
                    {
                        break;
                    }

                case 44:
                    {
                        break;
                    }
            }
        }

        private void FloatControl_KeyPress(short KeyAscii, int inCol)
        {
            if (KeyAscii == 13)
            {
                // Enter commits the editor into the cell. It stops here if that fails, which
                // happens when no account is chosen. If another visible column follows in tab
                // order, editing moves there. Otherwise the row is complete and is saved.
                if (this.CopyFromControlToFlex(inCol, true))
                {
                    if (!(this.LeftEditableColOf(inCol) == inCol))
                    {
                        this.GoCell(this.flxMain.Row, this.LeftEditableColOf(inCol));
                    }
                    else
                    {
                        if (!this.Save())
                        {
                            // On a failed save the editor is shown again on the same column, so
                            // the user can correct it.
                            this.GoCell(this.flxMain.Row, inCol);
                        }
                        else
                        {
                            if (this.flxMain.Row == this.flxMain.Rows - 1)
                            {
                                if (this.flxMain.Row == this.flxMain.Rows - 1)
                                {
                                    this.GotoNewMode();
                                }
                                else
                                {
                                    this.GoCell(this.flxMain.Row, this.RightMostEditableColOf(inCol));
                                }
                            }
                            else
                            {
                                // After a save on a row that is not the last, editing moves to the
                                // next row at the visible column with the lowest tab index.
                                this.GoCell(this.flxMain.Row + 1, this.RightMostEditableColOf(inCol));
                            }
                        }
                    }
                }

                KeyAscii = 0;
            }
            else if (KeyAscii == 9)
            {
                // Tab commits the editor without checking the result. It then highlights the whole
                // row across columns 1 to `Cols - 1` and hides every floating editor.
                this.CopyFromControlToFlex(inCol, true);
                this.flxMain.HighLight = HighLightSettings.flexHighlightAlways;
                this.flxMain.Col = 1;
                this.flxMain.ColSel = this.flxMain.Cols - 1;
                this.InvisibleAllFloating(string.Empty);
            }
        }

        /// <summary>
        /// Leaving an editor hides all editors and highlights the whole current row, without
        /// writing the editor's value into the grid.
        /// </summary>
        private void FloatControl_LostFocus()
        {
            this.InvisibleAllFloating(string.Empty);
            this.flxMain.HighLight = HighLightSettings.flexHighlightAlways;
            this.flxMain.Col = 1;
            this.flxMain.ColSel = this.flxMain.Cols - 1;
        }

        /// <summary>
        /// `fromControlToFlex` chooses the direction. With `true` the editor's value is written to
        /// the current row's cell, and for most editor types also to `SelectCols` or through
        /// `CopyToControls`. With `false` the editor is loaded from the cell. The result is false
        /// only when the account picker has no account; every other path returns true.
        /// </summary>
        private bool CopyFromControlToFlex(int inCol, bool fromControlToFlex)
        {
            ADORecordSet ADORs = null;
            string Sql = string.Empty;
            bool Replace = true;

            // Hidden columns are skipped entirely and count as success.
            if (this.SelectCols[inCol].IsVisible)
            {
                switch (this.SelectCols[inCol].compType)
                {
                    case ComponentType.AccountPicker:
                        {
                            if (fromControlToFlex)
                            {
                                // For an account column, going into the grid only checks that an
                                // account ID above zero is chosen; nothing is written to the cell
                                // here. In the other direction the picker's ID is loaded from the
                                // cell's numeric value.
                                if (!(this.sltFloatAccount.AccountID > 0))
                                {
                                    Util.FarsiMessageBox("خطا", "حسابي انتخاب نشده است.");
                                    this.sltFloatAccount.Focus();
                                    return false;
                                }
                            }
                            else
                            {
                                this.sltFloatAccount.AccountID = Util.DBVal(this.flxMain.get_TextMatrix(this.flxMain.Row, inCol));
                            }

                            break;
                        }

                    case ComponentType.Selector:
                        {
                            if (fromControlToFlex)
                            {
                                // The selector's description is written first as a fallback. When
                                // the ID is positive, it is replaced by the `name` column from the
                                // column's `ReferenceTable` row with that ID. Any error during the
                                // lookup is swallowed and leaves the description in place.
                                this.flxMain.set_TextMatrix(this.flxMain.Row, inCol, this.sltFloatSelector.Description);
                                if (this.sltFloatSelector.ID > 0)
                                {
                                    try
                                    {
                                        ADORs = this.DtEn.rssqlDynamic;
                                        try
                                        {
                                            ADORs.Open("select name from " + this.SelectCols[inCol].ReferenceTable + " Where id=" + this.sltFloatSelector.ID);
                                            if (ADORs.RecordCount > 0)
                                            {
                                                this.flxMain.set_TextMatrix(this.flxMain.Row, inCol, ADORs.Fields("Name").ToString());
                                            }

                                            ADORs.Close();
                                        }
                                        finally
                                        {
                                            if (ADORs != null)
                                                ADORs.Dispose();
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                // The selector's ID, not the displayed name, is what
                                // `CopyToControls` receives under the column name.
                                this.CopyToControls(this.SelectCols[inCol].ColumnName, this.sltFloatSelector.ID.ToString(), string.Empty);
                            }
                            else
                            {
                                this.sltFloatSelector.ID = Util.DBVal(this.flxMain.get_TextMatrix(this.flxMain.Row, inCol));
                            }

                            break;
                        }

                    case ComponentType.Date:
                        {
                            if (fromControlToFlex)
                            {
                                // The cell shows the Farsi date. The `SelectCols` values hold the
                                // Gregorian short date and the Farsi date, each cut to `RowDesc`
                                // characters by `Util.Left`; the quoted forms wrap that text in
                                // single quotes.
                                this.flxMain.set_TextMatrix(this.flxMain.Row, inCol, this.datFloatDate.FarsiDate);
                                this.SelectCols[inCol].NumericValue = Util.Left(this.datFloatDate.EnglishDate.ToShortDateString(), this.RowDesc);
                                this.SelectCols[inCol].StringValue = "'" + Util.Left(this.datFloatDate.EnglishDate.ToShortDateString(), this.RowDesc) + "'";

                                this.SelectCols[inCol].FarsiStringValue = Util.Left(this.datFloatDate.FarsiDate, this.RowDesc);
                                this.SelectCols[inCol].FarsiNumericValue = "'" + Util.Left(this.datFloatDate.FarsiDate, this.RowDesc) + "'";
                            }
                            else
                            {
                                this.datFloatDate.FarsiDate = this.flxMain.get_TextMatrix(this.flxMain.Row, inCol);
                            }

                            break;
                        }

                    case ComponentType.TextBox:
                        {
                            if (fromControlToFlex)
                            {
                                this.flxMain.set_TextMatrix(this.flxMain.Row, inCol, this.txtFloatText.Text);
                                this.SelectCols[inCol].NumericValue = DBVal(this.txtFloatText.Text).ToString();
                                // The quoted form doubles each single quote so the text can sit in
                                // a SQL string literal; for example, O'Neil becomes 'O''Neil'. The
                                // Farsi values are cleared because they do not apply to plain
                                // text.
                                this.SelectCols[inCol].StringValue = "'" + (this.txtFloatText.Text ?? string.Empty).Replace("'", "''") + "'";

                                this.SelectCols[inCol].FarsiStringValue = string.Empty;
                                this.SelectCols[inCol].FarsiNumericValue = string.Empty;
                            }
                            else
                            {
                                this.txtFloatText.Text = this.flxMain.get_TextMatrix(this.flxMain.Row, inCol);
                            }

                            break;
                        }

                    case ComponentType.Duration:
                        {
                            if (fromControlToFlex)
                            {
                                // A duration is edited in the same text box as plain text and
                                // stored the same way.
                                this.flxMain.set_TextMatrix(this.flxMain.Row, inCol, this.txtFloatText.Text);
                                this.SelectCols[inCol].NumericValue = DBVal(this.txtFloatText.Text).ToString();
                                this.SelectCols[inCol].StringValue = "'" + (this.txtFloatText.Text ?? string.Empty).Replace("'", "''") + "'";

                                this.SelectCols[inCol].FarsiStringValue = string.Empty;
                                this.SelectCols[inCol].FarsiNumericValue = string.Empty;
                            }
                            else
                            {
                                this.txtFloatText.Text = this.flxMain.get_TextMatrix(this.flxMain.Row, inCol);
                            }

                            break;
                        }

                    case ComponentType.Time:
                        {
                            if (fromControlToFlex)
                            {
                                // The cell gets the time as `GetTimeFormatted` returns it, and the
                                // same text goes to `CopyToControls`.
                                this.flxMain.set_TextMatrix(this.flxMain.Row, inCol, this.datFloatTime.GetTimeFormatted());
                                this.CopyToControls(this.SelectCols[inCol].ColumnName, this.datFloatTime.GetTimeFormatted(), string.Empty);
                            }
                            else
                            {
                                this.datFloatTime.Text = this.flxMain.get_TextMatrix(this.flxMain.Row, inCol);
                            }

                            break;
                        }

                    case ComponentType.Currency:
                        {
                            if (fromControlToFlex)
                            {
                                string AA = this.txtFloatValue.CtlText ?? string.Empty;
                                // The cell is written only when the text holds something besides
                                // `/` characters. Otherwise the cell keeps its old value.
                                // `CopyToControls` gets the numeric `Value`, not the formatted
                                // text.
                                if (FormExecuter.Classes.Util.Replace(AA, "/", string.Empty) != string.Empty)
                                {
                                    this.flxMain.set_TextMatrix(this.flxMain.Row, inCol, AA);
                                    this.CopyToControls(this.SelectCols[inCol].ColumnName, this.txtFloatValue.Value.ToString(), string.Empty);
                                }
                            }
                            else
                            {
                                // Separators are stripped from the cell text before it is assigned
                                // as the numeric value.
                                this.txtFloatValue.Value = FormExecuter.Classes.Util.RemoveSeperator(this.flxMain.get_TextMatrix(this.flxMain.Row, inCol));
                            }

                            break;
                        }
                }
            }

            return true;
        }

        private int LeftOf(int inCol)
        {
            int i = 0;
            int ret = -1;

            // Finds the next column forward in tab order: among columns 1 to `Cols - 1`, the one
            // with the smallest `TabIndex` strictly greater than that of `inCol`. On equal
            // `TabIndex` the later column wins. For example, with tab indexes {1:5, 2:2, 3:8} and
            // `inCol` 2 the result is column 1. When no column is greater, `inCol` itself is
            // returned, and callers test for that.
            for (i = 1; !(i > this.flxMain.Cols - 1); i++) if (this.SelectCols[i].TabIndex > this.SelectCols[inCol].TabIndex)
                {
                    if (ret == -1)
                    {
                        ret = i;
                    }

                    if (!(this.SelectCols[i].TabIndex > this.SelectCols[ret].TabIndex))
                    {
                        ret = i;
                    }
                }

            if (ret == -1)
            {
                ret = inCol;
            }

            return ret;
        }

        private int RightOf(int inCol)
        {
            int i = 0;
            int ret = -1;

            // Mirror of `LeftOf`: finds the column with the largest `TabIndex` strictly less than
            // that of `inCol`, or `inCol` when there is none.
            for (i = 1; !(i > this.flxMain.Cols - 1); i++) if (this.SelectCols[i].TabIndex < this.SelectCols[inCol].TabIndex)
                {
                    if (ret == -1)
                    {
                        ret = i;
                    }

                    if (!(this.SelectCols[i].TabIndex < this.SelectCols[ret].TabIndex))
                    {
                        ret = i;
                    }
                }

            if (ret == -1)
            {
                ret = inCol;
            }

            return ret;
        }

        private int LeftEditableColOf(int inCol)
        {
            int tmpCol = inCol;
            // Walks forward through tab order, skipping hidden columns, and returns the first
            // visible one. The loop ends because each step needs a strictly higher `TabIndex`, and
            // `LeftOf` returns its input at the end. The result is `inCol` when no visible column
            // follows.
            while (this.LeftOf(tmpCol) != tmpCol)
            {
                tmpCol = this.LeftOf(tmpCol);
                if (this.SelectCols[tmpCol].IsVisible)
                {
                    return tmpCol;
                }
            }

            return inCol;
        }

        private int LeftMostEditableColOf(int inCol)
        {
            // Applies `LeftEditableColOf` until it stops moving, ending on the visible column with
            // the highest tab index reachable from `inCol`.
            while (this.LeftEditableColOf(inCol) != inCol)
            {
                inCol = this.LeftEditableColOf(inCol);
            }

            return inCol;
        }

        private int RightEditableColOf(int inCol)
        {
            int tmpCol = inCol;
            // Mirror of `LeftEditableColOf`: returns the nearest visible column backward in tab
            // order, or `inCol`.
            while (this.RightOf(tmpCol) != tmpCol)
            {
                tmpCol = this.RightOf(tmpCol);
                if (this.SelectCols[tmpCol].IsVisible)
                {
                    return tmpCol;
                }
            }

            return inCol;
        }

        private int RightMostEditableColOf(int inCol)
        {
            // Walks backward until no visible column remains, ending on the first editable column
            // in tab order. Enter uses it to start the next row.
            int tmpCol = inCol;
            while (this.RightEditableColOf(tmpCol) != tmpCol)
            {
                tmpCol = this.RightEditableColOf(tmpCol);
            }

            return tmpCol;
        }

        private bool SetSelectCols(int inCol, int inTabIndex)
        {
            int i = 0;

            // Moves `inCol` to position `inTabIndex` in tab order. First the gap is closed by
            // lowering every `TabIndex` above the column's old one. Then a slot is opened by
            // raising every `TabIndex` at or above the target, and finally the column takes the
            // slot. For example, moving column 3 of {0, 1, 2, 3} to index 1 gives {0, 2, 3, 1}.
            // Unlike the navigation methods, both loops include column 0.
            for (i = 0; !(i > this.flxMain.Cols - 1); i++) if (this.SelectCols[i].TabIndex > this.SelectCols[inCol].TabIndex)
                {
                    this.SelectCols[i].TabIndex = this.SelectCols[i].TabIndex - 1;
                }

            for (i = 0; !(i > this.flxMain.Cols - 1); i++) if (!(this.SelectCols[i].TabIndex < inTabIndex))
                    this.SelectCols[i].TabIndex = this.SelectCols[i].TabIndex + 1;

            this.SelectCols[inCol].TabIndex = inTabIndex;

            return true;
        }

        private void RefreshFlexSeq()
        {
            // Writes row numbers 1 to `Rows - 1` into fixed column 0, so the numbering stays
            // continuous after rows are inserted or removed.
            for (int i = 1; !(i > this.flxMain.Rows - 1); i++)
                this.flxMain.set_TextMatrix(i, 0, i.ToString());
        }

        /// <summary>
        /// اینزرت یک رکورد جدید فقط اینزرت همه
        /// </summary>
        /// <remarks>
        /// REPORT UNNECERSSARY METHOD
        /// </remarks>
        /// <param name="Row">در این گزارشها استفاده نمی شود</param>
        private void CreateNewItem(int Row)
        {
        }

        /// <summary>
        /// REPORT
        /// </summary>
        /// <param name="RowNo">ردیفی که باید حذف شود</param>
        private void DelRow(int RowNo)
        {
            // Rows are removed only in Add or Edit mode, and only for a data row (`RowNo` above
            // 0).
            if (this.formMode == FormStatus.Add || this.formMode == FormStatus.Edit)
            {
                if (RowNo > 0 && this.flxMain.Rows > 1)
                {
                    if (this.flxMain.Rows > 2)
                    {
                        // With two or more data rows, the row is removed and the rows are
                        // renumbered.
                        this.flxMain.RemoveItem(RowNo);
                        this.RefreshFlexSeq();
                    }
                    else if (this.flxMain.Rows == 2)
                    {
                        // With a single data row, the grid is shrunk to the header and grown
                        // again, which leaves one blank data row instead of none. `FixedRows` is
                        // set again so that row 0 stays the header.
                        this.flxMain.Rows = 1;
                        this.flxMain.Rows = 2;
                        this.flxMain.FixedRows = 1;
                        this.RefreshFlexSeq();
                    }
                }

                // The mode is reset whether or not a row was removed. The editors are hidden in
                // every mode.
                this.formMode = FormStatus.None;
            }

            this.InvisibleAllFloating(string.Empty);
        }

        /// <summary>
        /// REPORT - DELETED بدون اجرای باوش نویسی
        /// </summary>
        /// <param name="ErrNumber">کد خطا</param>
        /// <param name="ErrDesc">توضیح خطا</param>
        private bool DeleteRecord(out int ErrNumber, out string ErrDesc)
        {
            // Deletes the record matched by `CurWhereClause` from `TableName`. If `tblAtashColumn`
            // lists an `ID` primary key for the table, the matching `tblAtashLog` entry is also
            // marked deleted with the user and date, and links in `tblAtashRelatedForms` in either
            // direction for this form type and ID are removed. Errors come back through
            // `ErrNumber` and `ErrDesc` rather than as exceptions.
            ADORecordSet ADORs = null;
            string Id = string.Empty;
            int Col;
            int Col2;
            string TableName2 = string.Empty;


            try
            {
                Err.Clear();
                ADORs = this.DtEn.rssqlCommon1;
                try
                {
                    // The recordset comes from `DtEn` and may still be open, so it is closed
                    // before each `Open`.
                    if (ADORs.State != ADORecordSetStates.adStateClosed)
                        ADORs.Close();

                    Err.Clear();
                    ADORs.Open("Delete " + this.TableName + " Where " + this.CurWhereClause);
                    
                    Id = string.Empty;
                    // The ID used for the log and the related-form links comes from the form's
                    // primary-key control, not from the deleted row.
                    this.getPrimaryKeyControl(out Id);

                    if (ADORs.State != ADORecordSetStates.adStateClosed)
                        ADORs.Close();

                    ADORs.Open("Select * from tblAtashColumn Where TableName='" + this.TableName.Replace("'", "''") + "' and Name='ID' and IsPrimaryKey=1");

                    //' چنانچه در جدول مذکور کلید اصلی وجود داشته باشد
                    if (ADORs.RecordCount != 0)
                    {
                        ADORs.Close();
                        ADORs.Open("Select * from tblAtashLog where TableName = '" + this.TableName.Replace("'", "''") + "' and ID = " + Id);

                        //' چنانچه لاگ برای مذکور وجود داشته باشد
                        //'   حذف می شود
                        if (ADORs.RecordCount > 0)
                        {
                            ADORs.Close();
                            // The log entry is kept and stamped with the deleting user, the server
                            // time from `GetDate()` and today's Farsi date.
                            ADORs.Source = "Update tblAtashLog Set DeleterUserID=" + UserSession.ID + " ,DeleteDate=GetDate() " +
                                ",FarsiDeleteDate='" + (this.datToday.FarsiDate ?? string.Empty).Replace("'", "''") + "'" +
                                " Where TableName = '" + this.TableName.Replace("'", "''") + "' and ID = " + Id;
                            ADORs.Open();
                        }
                        else
                            ADORs.Close();

                        ADORs.Source = "delete from  tblAtashRelatedForms where (ReferenceFormTypeID=" + this.FormID +
                            " and ReferenceFormID=" + Id + " ) or (RelatedFormTypeID=" + this.FormID + 
                            " and RelatedFormID=" + Id + " ) ";
                        ADORs.Open();
                    }
                    else
                        ADORs.Close();
                }
                finally
                {
                    // The recordset is disposed whether the statements succeed or throw. The
                    // exception still reaches the catch below.
                    if (ADORs != null)
                        ADORs.Dispose();
                }

                ErrNumber = 0;
                ErrDesc = string.Empty;

                return true;
            }
            catch (Exception ex)
            {
                ErrNumber = -1;
                ErrDesc = ex.Message;
                // A SQL Server foreign-key conflict names the referencing table as "dbo.Name",
                // followed by a quote and ", column". The start `Col + 4` skips "dbo.", and the
                // length `Col2 - Col - 5` also drops the character just before ", column", leaving
                // the bare table name.
                if (ErrDesc.IndexOf("DELETE statement conflicted with the REFERENCE constraint") >= 0 && ErrDesc.IndexOf("dbo.") >= 0)
                {
                    TableName2 = string.Empty;
                    Col = InStr(ErrDesc, "dbo.");
                    Col2 = Util.InStr(Col, ErrDesc, ", column");
                    TableName2 = Mid(ErrDesc, Col + 4, Col2 - Col - 5);
                    ADORs = this.DtEn.rssqlCommon1;
                    try {
                        if (ADORs.State != ADORecordSetStates.adStateClosed)
                            ADORs.Close();

                        // If the referencing table is described in `tblAtashTable`, the message is
                        // replaced by a Farsi message naming that form's `Description`. Otherwise
                        // `ErrDesc` keeps the raw database message.
                        ADORs.Open("Select * from tblAtashTable Where Name='" + (TableName2 ?? string.Empty).Replace("'", "''") + "'");
                        if (ADORs.RecordCount > 0)
                        {
                            ErrDesc = "برخی از اطلاعات فرم " + ADORs.Fields("Description") + " به این رکورد اطلاعاتی وابسته است. بنابراین امکان حذف این رکورد وجود ندارد.";
                        }

                        ADORs.Close();
                    }
                    finally
                    {
                        if (ADORs != null)
                            ADORs.Dispose();
                    }
                }
                else if (ex.Message.IndexOf("##") >= 0 && ex.Message.IndexOf("@@") >= 0)
                {
                    // A message that contains both "@@" and "##" is cut to the text between them;
                    // for example, "x@@Has payments##y" gives "Has payments". Any other error
                    // leaves `ErrDesc` empty, so the caller shows no message.
                    ErrDesc = ex.Message.Substring(ex.Message.IndexOf("@@") + 2, ex.Message.IndexOf("##") - ex.Message.IndexOf("@@") - 2);
                }
                else
                    ErrDesc = string.Empty;

                return false;
            }
        }
    }
}
