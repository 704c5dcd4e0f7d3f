/*
 * Runs a stored report query and loads its result into flxMain. Refresh first resolves @
 * parameters through the flat parameter panel, the FormAskUser dialog or a supplied parameter
 * string. It then replaces fixed placeholder phrases with the date, time and user identifiers, and
 * reads the column layout from tblObvoVexLayout into flexColumnsArray and the grid. Next it runs
 * the query into the shared recordset DtEn.rssqlCommon2, first rewriting some stored procedure
 * calls so they fill helper tables. It copies, formats, numbers and colours the rows and ends with
 * FillSelectCols and FillSelectColsValues. RefreshFailed shows the error, empties both grids,
 * closes the shared recordsets and returns false for Refresh to hand back.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;

using System.Windows;
using System.Windows.Forms;

using FormExecuter.Classes;

namespace ZenveLio
{
    public partial class ObvoVex1 : UserControl
    {
        /// <summary>
        /// This method will call Refresh after making Ready for new values
        /// </summary>
        public Boolean Refresh(Boolean DoFilter, String inParameterString, String inCallerStringValue)
        {
            // p and t hold 1-based character positions, used with Util.InStr, Util.Mid, Util.Left
            // and Util.Right when the query text is taken apart below.
            Int32 i, j, p, t;
            String Divisor = "", TempID, TempTafsil;

            formMode = Util.FormStatus.Observe;
            // A supplied parameter string takes over from the flat parameter panel, so the later
            // branches use the string instead.
            if (inParameterString != "")
                ShowFlatternParameters = false;
            
            // The current row of the visible grid is saved here and put back once the new data is
            // loaded.
            Int32 oldRow = (Int32)FormExecuter.Classes.Util.IIf(isTransposedResult, flxTranspose.Row, flxMain.Row);
            this.thisReceivedParameterString = inParameterString;

            ADORecordSet rs;
            Boolean retValue = false;

            // A this_ID of -1 means no report is set, so false is returned and the grids are left
            // untouched.
            if (this_ID == -1)
                return retValue;
            else
            {
                // With DoFilter the query restarts from the unfilled template localEQuery. The
                // exception is when the flat panel is in use and UserChoice is true; this_Query is
                // then left as it stands.
                if (DoFilter)
                {
                    if (ShowFlatternParameters)      // all parameters in horizental mode
                    {
                        if (AtashParameters1.UserChoice == false)
                        {
                            this_Query = localEQuery;
                        }
                    }
                    else
                        this_Query = localEQuery;
                }
                //Extract Parameters and get its value
                Boolean result;

                // When the template has no @ marker, it is used directly through the else branch
                // below. When the template has markers but this_Query has none left, this_Query is
                // kept as already filled.
                if (Util.InStr(localEQuery, "@") > 0)
                {
                    if (Util.InStr(this_Query, "@") > 0)    // some parameters hasnt value
                    {
                        if (inParameterString == "")
                        {
                            if (ShowFlatternParameters)      // all parameters in horizental mode
                            {
                                // If no choice has been made on the panel, the query is not run,
                                // yet true is returned. Once a choice is made, UserChoice is reset
                                // so that the next call waits for a new one, and the panel's
                                // result decides below.
                                if (AtashParameters1.UserChoice == false)
                                {
                                    retValue = true;
                                    Cursor.Current = Cursors.Default;
                                    return retValue;
                                }
                                else
                                {
                                    AtashParameters1.UserChoice = false;
                                    result = AtashParameters1.result;
                                }
                            }
                            else        // some parameters in vertical mode
                            {
                                // A fresh FormAskUser is made on each call, with its Search and
                                // Clear events wired to this control's handlers. View returns
                                // whether the user confirmed.
                                aFormAskUser = null;

                                aFormAskUser = new FormAskUser();
                                aFormAskUser.Search += new FormAskUser.Search_delegate(aFormAskUser_Search);
                                aFormAskUser.Clear += new FormAskUser.Clear_delegate(aFormAskUser_Clear);

                                aFormAskUser.ReportCaption = Title;
                                aFormAskUser.PeriodID = PeriodID;
                                aFormAskUser.Visible = true;
                                result = aFormAskUser.View(this_ID, localEQuery);
                                aFormAskUser = null;

                                if (result)
                                {
                                    rs = DtEn.rssqlCommand3;
                                    try
                                    {
                                        if (ListOfVisualParameters != "")
                                        {
                                            rs.Open("Select * from tblObvoVexParameter Where ReportID = " + this_ID + "  ORDER BY Sequence, parameterID");
                                            
                                            if (rs.RecordCount > 0)
                                            {
                                                while (!(rs.EOF()))
                                                {
                                                    if (Util.Property(ListOfVisualParameters, "@" + (rs.Fields("ParameterID").ToString())) != "")
                                                    { }
                                                    rs.MoveNext();
                                                }
                                            }

                                            rs.Close();
                                        }
                                    }
                                    finally
                                    {
                                        if (rs != null) rs.Dispose();      
                                    }
                                }
                            }

                            // A cancelled or failed parameter entry ends Refresh with false, and
                            // no query is run.
                            if (!result)
                            {
                                retValue = false;
                                Cursor.Current = Cursors.Default;
                                return retValue;
                            }
                        }
                        else
                        {
                            // localEQuery is rewritten in place. After a success no @ is left, so
                            // later calls skip parameter handling and reuse these values. After a
                            // failure it may be left partly filled.
                            if (!(GetParamFromPropertyStr(ref localEQuery, inParameterString)))
                            {
                                retValue = false;
                                Cursor.Current = Cursors.Default;
                                return retValue;
                            }

                            this_Query = localEQuery;
                            ListOfParameters = inParameterString;
                            previnParameterString = inParameterString;
                        }
                    }
                }
                else
                {
                    this_Query = localEQuery;
                }

                Cursor.Current = Cursors.WaitCursor;

                // datToday turns today's date into the Farsi date string. The six placeholder
                // phrases are then replaced with that date and the current HH:mm time (both
                // quoted), with the employee, position and user IDs, and with the constant 5.
                datToday.EnglishDate = DateTime.Today;
                this_Query = Util.Replace(this_Query, "تاريخ اجراي گزارش", "'" + datToday.FarsiDate + "'");
                this_Query = Util.Replace(this_Query, "مشخصه كارمند", EmployeeID.ToString());
                this_Query = Util.Replace(this_Query, "مشخصه موقعيت كاربر", PositionID.ToString());
                this_Query = Util.Replace(this_Query, "مشخصه زبان", "5");
                this_Query = Util.Replace(this_Query, "زمان اجراي گزارش", "'" + DateTime.Now.ToString("HH:mm") + "'");
                this_Query = Util.Replace(this_Query, "مشخصه كاربر", UserSession.ID.ToString());

                // DistinctColumn -1 and a zero foundation count mean that no column has a
                // transpose role until the layout rows below assign one.
                DistinctColumn = -1;
                FundationColumns_Count = 0;

                rs = DtEn.rssqlCommon1;
                try
                {
                    // This first query only finds the highest ColumnNumber, or 0 when the report
                    // has no layout. The array can then be sized before it is indexed by column
                    // number.
                    rs.Open("Select IsNull(MAX(ColumnNumber),0) as MAX_ColumnNumber From tblObvoVexLayout Where ReportID=" + this_ID);
                    if (rs.RecordCount > 0)
                    {
                        // Array.Resize keeps the existing entries.
                        if ((flxMain.Cols + RowDesc) > flexColumnsArray.Length - 1)
                        {
                            Array.Resize(ref flexColumnsArray, flxMain.Cols + RowDesc);
                        }

                        // If the highest column number still does not fit, the array is replaced
                        // rather than resized, so every earlier entry is lost. With length 10, MAX
                        // 15 and RowDesc 1, the new length is 16 and index 15 fits.
                        if ((flexColumnsArray.Length - 1) < rs.DBVal_Fields("MAX_ColumnNumber"))
                        {
                            flexColumnsArray = new MainModule.flxColumnType[rs.DBVal_Fields("MAX_ColumnNumber") + RowDesc];
                        }
                    }
                    rs.Close();

                    // SQL turns a null MergeType into 3 and a null MakeSum into 0. The grid gets
                    // one column per layout row plus column 0, so 6 rows make Cols at least 7.
                    rs.Open("Select ColumnNumber,Alignment,Width,isnull(MergeType,3) as MergeType,TransposeType, IsNull(MakeSum,0) as MakeSum From tblObvoVexLayout Where ReportID=" + this_ID);
                    if (flxMain.Cols < rs.RecordCount + 1)
                    {
                        flxMain.Cols = rs.RecordCount + 1;
                    }

                    if (rs.RecordCount != 0)
                    {
                        while (!(rs.EOF()))
                        {
                            // Each layout row is applied to the grid column of its ColumnNumber
                            // and copied into flexColumnsArray at the same index. AlignFlexes and
                            // the width pass further down read it back from there.
                            flxMain.set_ColAlignment(rs.DBVal_Fields("ColumnNumber"), (short)(rs.DBVal_Fields("Alignment")));
                            flxMain.set_ColWidth(rs.DBVal_Fields("ColumnNumber"), rs.DBVal_Fields("Width"));

                            flexColumnsArray[rs.DBVal_Fields("ColumnNumber")].MakeSum = rs.DBBool_Fields("MakeSum");

                            flexColumnsArray[rs.DBVal_Fields("ColumnNumber")].Alignment = rs.DBVal_Fields("Alignment");
                            flexColumnsArray[rs.DBVal_Fields("ColumnNumber")].Width = rs.DBVal_Fields("Width");
                            flexColumnsArray[rs.DBVal_Fields("ColumnNumber")].MergeType = (MainModule.MergType)(rs.DBVal_Fields("MergeType"));

                            // A Distinct row sets DistinctColumn; if several rows are Distinct,
                            // the last one read wins. Foundation columns are appended to
                            // FundationColumns from index 1, leaving slot 0 unused. Columns 2 and
                            // 5 give a count of 2 and entries [1]=2 and [2]=5 in an array of
                            // length 3.
                            if (rs.DBVal_Fields("TransposeType") == (Decimal)MainModule.TransposType.Distinct)
                                DistinctColumn = rs.DBVal_Fields("ColumnNumber");
                            else
                                if (rs.DBVal_Fields("TransposeType") == (Decimal)MainModule.TransposType.Fundoation)
                                {
                                    FundationColumns_Count = FundationColumns_Count + 1;
                                    Array.Resize(ref FundationColumns, FundationColumns_Count + 1);
                                    FundationColumns[FundationColumns_Count] = rs.DBVal_Fields("ColumnNumber");
                                }

                            flexColumnsArray[rs.DBVal_Fields("ColumnNumber")].TransposeType = (MainModule.TransposType)(rs.DBVal_Fields("TransposeType"));

                            rs.MoveNext();
                        }

                        // An empty ColName at index Cols marks the end of the described columns.
                        flexColumnsArray[flxMain.Cols].ColName = "";
                    }
                    else
                    {
                        // With no layout rows, every existing column is centred (alignment 4) and
                        // made 1200 twips wide.
                        for (i = 0; i <= flxMain.Cols - 1; i++)
                        {
                            flxMain.set_ColAlignment(i, (short)4);
                            flxMain.set_ColWidth(i, 1200);
                        }
                    }
                    rs.Close();
                }
                finally
                {
                    if (rs != null)
                        rs.Dispose();         
                }

                // A stored row height is used only when it is positive and not 240; the font size
                // likewise only when it is positive.
                if (ReportRowHeight > 0 && ReportRowHeight != 240)
                    flxMain.RowHeightMin = ReportRowHeight;

                if (ReportFontSize > 0)
                    flxMain.FontSize = ReportFontSize;

                // An empty query clears the grid to 2 by 2 and returns false.
                if (this_Query == "")
                {
                    flxMain.Clear();
                    flxMain.Rows = 2;
                    flxMain.Cols = 2;
                    Cursor.Current = Cursors.Default;
                    return retValue;
                }
                else
                {
                    // Redraw stays off while rows are written. Progress starts at 25 and rises by
                    // 25 three times to 100 before it is hidden.
                    flxMain.Redraw = false;
                    Progress.Visible = true;
                    Progress.BringToFront();
                    Progress.Value = 25f;

                    Cursor.Current = Cursors.WaitCursor;

                    // The special stored procedures are rewritten only when no parameter string
                    // was given. With a string, the query runs as it is and a failure is detected
                    // through Err.
                    if (inParameterString == "")
                    {
                        // These sales procedures are not executed themselves. The text after Exec
                        // name is split on its first three commas into FromDate, ToDate, RegionID
                        // and ToRegionID, the last taking the rest: 'A','B',3,9 gives 'A', 'B', 3
                        // and 9. The values go into tblSaleRegionPromoterReport, the matching view
                        // is copied into tblSaleRegionPromoterReport2, and a select from that
                        // table becomes the result.
                        if (Util.InStr(this_Query, "spSaleRegionPromoterReport") > 0 || Util.InStr(this_Query, "spSalePromoterInRegionReport") > 0 || Util.InStr(this_Query, "spSaleExternalLocationReport") > 0)
                        {
                            DtEn.rssqlCommon2.Open("Delete tblSaleRegionPromoterReport");

                            String SaleParameters, FromDate = "", ToDate = "", RegionID = "", ToRegionID = "";

                            if (Util.InStr(this_Query, "spSaleRegionPromoterReport") > 0)
                                SaleParameters = Util.Replace(this_Query, "Exec spSaleRegionPromoterReport ", "");
                            else if (Util.InStr(this_Query, "spSaleExternalLocationReport") > 0)
                                SaleParameters = Util.Replace(this_Query, "Exec spSaleExternalLocationReport ", "");
                            else
                                SaleParameters = Util.Replace(this_Query, "Exec spSalePromoterInRegionReport ", "");
                            // Each loop stops at a comma or at the end of the text, and p then
                            // steps over the comma.
                            p = 1;
                            while (p <= Util.Len(SaleParameters) && Util.Mid(SaleParameters, p, 1) != ",")
                            {
                                FromDate = FromDate + Util.Mid(SaleParameters, p, 1);
                                p = p + 1;
                            }
                            p = p + 1;
                            while (p <= Util.Len(SaleParameters) && Util.Mid(SaleParameters, p, 1) != ",")
                            {
                                ToDate = ToDate + Util.Mid(SaleParameters, p, 1);
                                p = p + 1;
                            }
                            p = p + 1;
                            while (p <= Util.Len(SaleParameters) && Util.Mid(SaleParameters, p, 1) != ",")
                            {
                                RegionID = RegionID + Util.Mid(SaleParameters, p, 1);
                                p = p + 1;
                            }
                            p = p + 1;
                            while (p <= Util.Len(SaleParameters))
                            {
                                ToRegionID = ToRegionID + Util.Mid(SaleParameters, p, 1);
                                p = p + 1;
                            }

                            // An empty quoted date ('') is widened to the fixed earliest or latest
                            // bound written here.
                            if (FromDate == "''")
                                FromDate = "'1300/01/01'";
                            if (ToDate == "''")
                                ToDate = "'1500/01/01'";

                            // Region values pass through Util.Val, so they enter the insert as
                            // numbers.
                            DtEn.rssqlCommon2.Open("Insert Into tblSaleRegionPromoterReport (FarsiFromDate,FarsiToDate,RegionID,ToRegionID) Values(" + FromDate + "," + ToDate + "," + Util.Val(RegionID) + "," + Util.Val(ToRegionID) + ")");

                            DtEn.rssqlCommon2.Open("Delete tblSaleRegionPromoterReport2");
                            // For spSalePromoterInRegionReport, only some rows are copied. A row
                            // is kept if its employee holds the user's position or one of its
                            // child positions. It is also kept if its region is linked to accounts
                            // secured for that position, or is a child of such a region.
                            if (Util.InStr(this_Query, "spSaleRegionPromoterReport") > 0)
                                DtEn.rssqlCommon2.Open("insert into tblSaleRegionPromoterReport2 (ID,ParentID,ExternalLocation,Region,Path,Promoter,CustomerCode,CustomerName,InvoiceValue,DiscountValue,ReturnValue) (Select ID,ParentID,GeoLocation,Region,Path,Promoter,CustomerCode,CustomerName,InvoiceValue,DiscountValue,ReturnValue from vwSaleRegionPromoterReport)");
                            else if (Util.InStr(this_Query, "spSaleExternalLocationReport") > 0)
                                DtEn.rssqlCommon2.Open("insert into tblSaleRegionPromoterReport2 (ID,ParentID,ExternalLocation,Region,Path,Promoter,CustomerCode,CustomerName,InvoiceValue,DiscountValue,ReturnValue) (Select ID,ParentID,GeoLocation,Region,Path,Promoter,CustomerCode,CustomerName,InvoiceValue,DiscountValue,ReturnValue from vwSaleExternalLocationReport)");
                            else
                                DtEn.rssqlCommon2.Open("insert into tblSaleRegionPromoterReport2 (ID,ParentID,ExternalLocation,Region,Path,Promoter,CustomerCode,CustomerName,InvoiceValue,DiscountValue,AccountDiscountValue,CashDiscountValue,VolDiscountValue,ReturnValue) (Select ID,ParentID,GeoLocation,Region,Path,Promoter,CustomerCode,CustomerName,InvoiceValue,DiscountValue,AccountDiscountValue,CashDiscountValue,VolDiscountValue,ReturnValue from vwSalePromoterInRegionReport Where EmployeeID in (select EmployeeID from tblPosition Where ID=" + PositionID + " or ID in (Select ChildID from tblPositionParent Where ID=" + PositionID + ")) or  RegionID in (select RelatedObjectID from tblAccountRelatedObjects Where RelatedClassID = 13 and AccountID in (select AccountID from vwAccountSecurePositions Where PositionID=" + PositionID + ")) or RegionID in (select ChildID from tblDistributionRegionParent Where ID in (Select RelatedObjectID from tblAccountRelatedObjects Where RelatedClassID = 13 and AccountID in (select AccountID from vwAccountSecurePositions Where PositionID=" + PositionID + "))))");

                            // The column aliases become the grid headers, because headers are
                            // copied from column names. The promoter version drops rows whose
                            // amounts add up to 0 or less.
                            if (Util.InStr(this_Query, "spSalePromoterInRegionReport") > 0)
                                DtEn.rssqlCommon2.Open("Select ID, ParentID, ExternalLocation as 'منطقه جغرافيايي',Region as 'منطقه بازاريابي',Path as 'مسير جغرافيايي',Promoter as 'بازارياب',CustomerCode as 'کد مشتري',CustomerName as 'نام مشتري',InvoiceValue as 'مبلغ ناخالص',DiscountValue as 'تخفيف فاکتور',AccountDiscountValue as 'تخفيف با فرم مرتبط',CashDiscountValue as 'تخفيف نقدي',VolDiscountValue as 'تخفيف حجمي',ReturnValue as 'مبلغ بازگشتي' from tblSaleRegionPromoterReport2 where InvoiceValue + DiscountValue + AccountDiscountValue + CashDiscountValue + VolDiscountValue + ReturnValue >0");
                            else
                                DtEn.rssqlCommon2.Open("Select ID, ParentID, ExternalLocation as 'منطقه جغرافيايي',Region as 'منطقه بازاريابي',Path as 'مسير جغرافيايي',Promoter as 'بازارياب',CustomerCode as 'کد مشتري',CustomerName as 'نام مشتري',InvoiceValue as 'مبلغ ناخالص',DiscountValue as 'تخفيف مبلغي',ReturnValue as 'مبلغ بازگشتي' from tblSaleRegionPromoterReport2");
                        }
                        else if (Util.InStr(this_Query, "spAccountBalanceMoeinOnDetail") > 0 || Util.InStr(this_Query, "spAccountDetailsReportOnDetailDirect") > 0 || Util.InStr(this_Query, "spAccountBalanceMoein_8Cols") > 0 || Util.InStr(this_Query, "spAccountBalanceTafsil_4Cols") > 0 || Util.InStr(this_Query, "spAccountBalanceTafsil_8Cols") > 0 || Util.InStr(this_Query, "spAccountBalanceMoein_4Cols") > 0)
                        {
                            this_Query = Util.Replace(this_Query, "'(", "(");
                            this_Query = Util.Replace(this_Query, ")'", ")");
                            p = Util.InStr(this_Query, "(");

                            DtEn.rssqlCommon2.Open("Delete tblAccountTempID");
                            DtEn.rssqlCommon2.Open("Insert into tblAccountTempID (ID,IDType) select tblAccount.ID,1 from tblAccount Where tblAccount.ID in " + Util.Right(this_Query, Util.Len(this_Query) - p + 1));
                            DtEn.rssqlCommon2.Open(Util.Left(this_Query, p - 1) + "'1'");
                        }
                        else if (Util.InStr(this_Query, "spAccountBalanceMoeinOnMultiDetail1") > 0 || Util.InStr(this_Query, "spAccountBalanceMoeinOnMultiDetail2") > 0)
                        {
                            this_Query = Util.Replace(this_Query, "'(", "(");
                            this_Query = Util.Replace(this_Query, ")'", ")");
                            p = Util.InStr(this_Query, "(");
                            t = Util.InStr(this_Query, ")");
                            p = Util.InStr(p + 1, this_Query, "(");
                            t = Util.InStr(t + 1, this_Query, ")");

                            DtEn.rssqlCommon2.Open("Delete tblAccountTempID");
                            DtEn.rssqlCommon2.Open("Insert into tblAccountTempID (ID,IDType) select tblAccount.ID,1 from tblAccount Where tblAccount.ID in " + Util.Right(this_Query, Util.Len(this_Query) - p + 1));

                            TempQuery = Util.Left(this_Query, p - 2);
                            p = Util.InStr(TempQuery, "(");
                            t = Util.InStr(TempQuery, ")");
                            // If no comma comes before the class ID, the loop ends with i at 0 and
                            // the ID is read from the start of the text.
                            for (i = p - 2; i >= 1; i--)
                            {
                                if (Util.Mid(TempQuery, i, 1) == ",")
                                    break;
                            }

                            if (Util.Right(TempQuery, Util.Len(TempQuery) - p + 1) != "(ALL)")
                            {
                                DtEn.rssqlCommon2.Open("Select ViewMajor From tblAccountClass Where ID =" + Util.Val(Util.Mid(TempQuery, i + 1, p - 2 - i)));
                                if (DtEn.rssqlCommon2.RecordCount != 0)
                                {
                                    TempID = (DtEn.rssqlCommon2.Fields("ViewMajor").ToString());
                                    DtEn.rssqlCommon2.Close();
                                    DtEn.rssqlCommon2.Open("Insert into tblAccountTempID (ID,IDType) select " + TempID + ".ID,2 from " + TempID + " Where " + TempID + ".ID in " + Util.Right(TempQuery, Util.Len(TempQuery) - p + 1));
                                }
                                else
                                    DtEn.rssqlCommon2.Close();
                                DtEn.rssqlCommon2.Open(Util.Left(TempQuery, p - 1) + "'1','1'");
                            }
                            else
                                DtEn.rssqlCommon2.Open(Util.Left(TempQuery, p - 1) + "'ALL','1'");
                        }
                        else if (Util.InStr(this_Query, "spAccountBalanceMultiTafsil_4Cols") > 0 || Util.InStr(this_Query, "spAccountBalanceMultiTafsil_8Cols") > 0)
                        {
                            this_Query = Util.Replace(this_Query, "'(", "(");
                            this_Query = Util.Replace(this_Query, ")'", ")");
                            p = Util.InStr(this_Query, "(");
                            t = Util.InStr(this_Query, ")");
                            p = Util.InStr(p + 1, this_Query, "(");
                            t = Util.InStr(t + 1, this_Query, ")");
                            p = Util.InStr(p + 1, this_Query, "(");
                            t = Util.InStr(t + 1, this_Query, ")");

                            DtEn.rssqlCommon2.Open("Delete tblAccountTempID");
                            DtEn.rssqlCommon2.Open("Insert into tblAccountTempID (ID,IDType) select tblAccount.ID,1 from tblAccount Where tblAccount.ID in " + Util.Right(this_Query, Util.Len(this_Query) - p + 1));

                            TempQuery = Util.Left(this_Query, p - 2);
                            p = Util.InStr(TempQuery, "(");
                            t = Util.InStr(TempQuery, ")");
                            p = Util.InStr(p + 1, TempQuery, "(");
                            t = Util.InStr(t + 1, TempQuery, ")");
                            for (i = p - 2; i >= 1; i--)
                            {
                                if (Util.Mid(TempQuery, i, 1) == ",")
                                    break;
                            }
                            TempTafsil = Util.Mid(TempQuery, i + 1, p - 2 - i);

                            if (Util.Right(TempQuery, Util.Len(TempQuery) - p + 1) != "(ALL)")
                            {
                                DtEn.rssqlCommon2.Open("Select ViewMajor From tblAccountClass Where ID =" + Util.Val(Util.Mid(TempQuery, i + 1, p - 2 - i)));
                                if (DtEn.rssqlCommon2.RecordCount != 0)
                                {
                                    TempID = (DtEn.rssqlCommon2.Fields("ViewMajor").ToString());
                                    DtEn.rssqlCommon2.Close();
                                    DtEn.rssqlCommon2.Open("Insert into tblAccountTempID (ID,IDType) select " + TempID + ".ID,3 from " + TempID + " Where " + TempID + ".ID in " + Util.Right(TempQuery, Util.Len(TempQuery) - p + 1));
                                }
                                else
                                    DtEn.rssqlCommon2.Close();
                                // Cutting at the comma before TempTafsil's class ID leaves text
                                // that ends with the first list, which is then handled as in the
                                // two-list case.
                                TempQuery = Util.Left(TempQuery, i - 1);
                                p = Util.InStr(TempQuery, "(");
                                t = Util.InStr(TempQuery, ")");
                                for (i = p - 2; i >= 1; i--)
                                {
                                    if (Util.Mid(TempQuery, i, 1) == ",")
                                        break;
                                }

                                DtEn.rssqlCommon2.Open("Select ViewMajor From tblAccountClass Where ID =" + Util.Val(Util.Mid(TempQuery, i + 1, p - 2 - i)));
                                if (DtEn.rssqlCommon2.RecordCount != 0)
                                {
                                    TempID = (DtEn.rssqlCommon2.Fields("ViewMajor").ToString());
                                    DtEn.rssqlCommon2.Close();
                                    DtEn.rssqlCommon2.Open("Insert into tblAccountTempID (ID,IDType) select " + TempID + ".ID,2 from " + TempID + " Where " + TempID + ".ID in " + Util.Right(TempQuery, Util.Len(TempQuery) - p + 1));
                                }
                                else
                                    DtEn.rssqlCommon2.Close();

                                DtEn.rssqlCommon2.Open(Util.Left(TempQuery, p - 1) + "'1'," + TempTafsil + ",'1','1'");
                            }
                            else
                            {
                                // With (ALL) only the type 3 insert is skipped; the first list is
                                // still inserted as type 2.
                                TempQuery = Util.Left(TempQuery, i - 1);
                                p = Util.InStr(TempQuery, "(");
                                t = Util.InStr(TempQuery, ")");
                                for (i = p - 2; i >= 1; i--)
                                {
                                    if (Util.Mid(TempQuery, i, 1) == ",")
                                        break;
                                }
                                DtEn.rssqlCommon2.Open("Select ViewMajor From tblAccountClass Where ID =" + Util.Val(Util.Mid(TempQuery, i + 1, p - 2 - i)));
                                if (DtEn.rssqlCommon2.RecordCount != 0)
                                {
                                    TempID = (DtEn.rssqlCommon2.Fields("ViewMajor").ToString());
                                    DtEn.rssqlCommon2.Close();
                                    DtEn.rssqlCommon2.Open("Insert into tblAccountTempID (ID,IDType) select " + TempID + ".ID,2 from " + TempID + " Where " + TempID + ".ID in " + Util.Right(TempQuery, Util.Len(TempQuery) - p + 1));
                                }
                                else
                                    DtEn.rssqlCommon2.Close();
                                DtEn.rssqlCommon2.Open(Util.Left(TempQuery, p - 1) + "'1'," + TempTafsil + ",'ALL','1'");
                            }
                        }
                        else
                        {
                            // Every other query runs as it is, apart from removing as '' so that a
                            // column with an empty alias keeps its own name. Select Name as ''
                            // from T runs as Select Name from T.
                            DtEn.rssqlCommon2.Open(Util.Replace(this_Query, " as ''", ""));
                        }
                    }
                    else
                    {
                        // Err is cleared before the query runs, so an earlier error is not taken
                        // for this one. A failure hands over to RefreshFailed.
                        Err.Clear();
                        DtEn.rssqlCommon2.Open(Util.Replace(this_Query, " as ''", ""));
                        if (Err.Number > 0)
                            return RefreshFailed();
                    }
                    
                    Cursor.Current = Cursors.Default;

                    // In stored-procedure mode, the letters at the start of the text after EXEC
                    // form the procedure name; scanning stops at the first non-letter, so
                    // spAccountBalanceMoein_4Cols gives spAccountBalanceMoein. If a user table
                    // named tbl plus that name without its first two characters exists, that table
                    // becomes the result: spFooBar leads to Select * from tblFooBar.
                    if (isUseStoredProcedure && DtEn.rssqlCommon2.State == ADORecordSetStates.Opened)
                    {
                        Divisor = "";
                        String SelectUnion = Util.Replace(this_Query, "EXEC ", "");
                        p = 1;
                        while ((Util.Mid(SelectUnion, p, 1).CompareTo("A") >= 0 && Util.Mid(SelectUnion, p, 1).CompareTo("Z") <= 0 || Util.Mid(SelectUnion, p, 1).CompareTo("a") >= 0 && Util.Mid(SelectUnion, p, 1).CompareTo("z") <= 0) && p <= Util.Len(SelectUnion))
                        {
                            Divisor = Divisor + Util.Mid(SelectUnion, p, 1);
                            p = p + 1;
                        }

                        SelectUnion = Divisor;
                        String OK = "";
                        rs = DtEn.rssqlCommand3;
                        try
                        {
                            rs.Open("Select IsNull(SQLQuery,'') as SQLQuery from tblObvoVex Where ID=" + this_ID);
                            if (OK != "")
                            {
                                DtEn.rssqlCommon2.Open(OK);
                            }
                            else
                            {
                                rs.Close();
                                // Rows of type U in sysobjects are user tables in SQL Server.
                                rs.Open("select * from sysobjects where type like 'U' and name like 'tbl" + Util.Right(SelectUnion, Util.Len(SelectUnion) - 2) + "'");

                                if (rs.RecordCount > 0)
                                {
                                    rs.Close();
                                    DtEn.rssqlCommon2.Open("Select * from tbl" + Util.Right(SelectUnion, Util.Len(SelectUnion) - 2));
                                }
                                else
                                {
                                    rs.Close();
                                }
                            }
                        }
                        finally
                        {
                            if (rs != null)
                                rs.Dispose();       
                        }
                    }

                    // The source text that actually ran is kept for FillSelectCols at the end.
                    sqlResult_Source = DtEn.rssqlCommon2.Source;

                    // makeReport receives the report ID, the source that ran and its field count
                    // before any row is copied.
                    MainModule.makeReport(this_ID, DtEn.rssqlCommon2.Source, DtEn.rssqlCommon2.Fields().Count);

                    // The count is -1 when the recordset is closed.
                    this_RecordCount = (Int32)Util.IIf(!(DtEn.rssqlCommon2.State == FormExecuter.Classes.ADORecordSetStates.Closed), DtEn.rssqlCommon2.RecordCount, -1);

                    // Tree columns are found by name, ignoring case: PARENTID, ID, COLMOTHERID and
                    // COLID. The positions are 0-based field indexes, so the grid column is one
                    // more, as in IDCol + 1 below. A value of -1 means the column is absent.
                    ParentCol = -1;
                    IDCol = -1;
                    ParentCol2 = -1;
                    IDCol2 = -1;

                    rs = DtEn.rssqlCommon2;
                    try
                    {
                        for (i = 0; i <= rs.Fields().Count - 1; i++)
                        {
                            if (Util.UCase(rs.Fields()[i].ColumnName) == "PARENTID")
                                ParentCol = i;
                            else if (Util.UCase(rs.Fields()[i].ColumnName) == "ID")
                                IDCol = i;
                            else if (Util.UCase(rs.Fields()[i].ColumnName) == "COLMOTHERID")
                                ParentCol2 = i;
                            else if (Util.UCase(rs.Fields()[i].ColumnName) == "COLID")
                                IDCol2 = i;
                        }
                    }
                    finally
                    {
                        if (rs != null)
                            rs = null;      // only lets go: the rows are read from rssqlCommon2 below
                    }

                    // The grid that will be shown is stretched to fill frameMain.
                    if (isTransposeFlexTree())
                    {
                        flxTranspose.Top = 0;
                        flxTranspose.Height = (Int32)(frameMain.Height - flxTranspose.Top);
                    }
                    else
                    {
                        flxMain.Top = 0;
                        flxMain.Height = (Int32)(frameMain.Height);
                    }

                    // In tree mode only one level is loaded. That is the children of ParentID, or
                    // the root rows with a NULL ParentID when ParentID is 0 or -1.
                    if (MakeTree())
                    {
                        if (ParentID != 0 && ParentID != -1)
                            DtEn.rssqlCommon2.Filter = "ParentID = " + ParentID;
                        else
                            DtEn.rssqlCommon2.Filter = "ParentID = NULL";
                    }

                    flxMain.FixedCols = 1;

                    if (DtEn.rssqlCommon2.Fields().Count == 0)
                    {
                        flxMain.Clear();
                        flxMain.Rows = 2;
                    }
                    else
                    {
                        // Column 0 is kept for row numbers, so field j lands in grid column j + 1.
                        // Setting Rows to 1 and then 2 drops earlier data rows and leaves one
                        // empty row for the first record. Each later record adds a row through
                        // AddItem, so three records fill row 1 and add rows 2 and 3.
                        if (DtEn.rssqlCommon2.RecordCount > 0)
                        {
                            flxMain.DataMember = "sqlQuery";
                            i = 1;
                            flxMain.Cols = DtEn.rssqlCommon2.Fields().Count + 1;
                            flxMain.Rows = 1;
                            flxMain.Rows = 2;

                            flxMain.FixedCols = 1;
                            flxMain.FixedRows = 1;

                            for (j = 0; j <= DtEn.rssqlCommon2.Fields().Count - 1; j++)
                            {
                                flxMain.set_TextMatrix(0, j + 1, DtEn.rssqlCommon2.Fields()[j].ColumnName.ToString());
                            }

                            while (!(DtEn.rssqlCommon2.EOF()))
                            {
                                if (i > flxMain.Rows - 1)
                                    flxMain.AddItem("", i);
                                flxMain.FixedCols = 1;
                                for (j = 0; j <= DtEn.rssqlCommon2.Fields().Count - 1; j++)
                                {
                                    flxMain.set_TextMatrix(i, j + 1, DtEn.rssqlCommon2.Fields(j).ToString());
                                }

                                DtEn.rssqlCommon2.MoveNext();
                                i = i + 1;
                            }
                        }
                        else
                        {
                            // With no rows, the headers and one empty data row are shown, and the
                            // row-number heading goes into column 0.
                            flxMain.Rows = 2;
                            flxMain.FixedRows = 1;
                            flxMain.FixedCols = 1;
                            flxMain.Cols = DtEn.rssqlCommon2.Fields().Count + 1;
                            flxMain.set_TextMatrix(0, 0, "رديف");

                            for (i = 0; i <= DtEn.rssqlCommon2.Fields().Count - 1; i++)
                            {
                                flxMain.set_TextMatrix(0, i + 1, DtEn.rssqlCommon2.Fields()[i].ColumnName);
                                flxMain.set_TextMatrix(1, i + 1, "");
                            }
                        }

                    }

                    // Cols may have grown with the data, so the array is widened to keep index
                    // Cols, used as the terminator, in range.
                    if ((flxMain.Cols + RowDesc) > flexColumnsArray.Length - 1)
                    {
                        Array.Resize(ref flexColumnsArray, flxMain.Cols + RowDesc);
                    }
                    
                    MakeFlexMerged();
                    CalculateExprColumns();

                    if (DtEn.rssqlCommon2.RecordCount > 0)
                    {
                        // Values are reformatted by field type: time columns through
                        // Util.TimeFormat, integers through Util.Val and floats through
                        // Util.MakeSeparator. The check against Cols keeps the column index inside
                        // the grid.
                        for (j = 0; j <= DtEn.rssqlCommon2.Fields().Count - 1; j++)
                        {
                            if (Util.IsTime(DtEn.rssqlCommon2.Fields()[j].DataType.ToString(), DtEn.rssqlCommon2.Fields()[j].ColumnName))
                            {
                                for (i = 1; i <= flxMain.Rows - 1; i++)
                                {
                                    if (!(j + 1 > flxMain.Cols - 1))
                                        flxMain.set_TextMatrix(i, j + 1, Util.TimeFormat(Util.Val(flxMain.get_TextMatrix(i, j + 1))));
                                }
                            }
                            else if (Util.IsIntegerVBDBType(Type.GetTypeCode(DtEn.rssqlCommon2.Fields()[j].DataType).ToString()))
                            {
                                for (i = 1; i <= flxMain.Rows - 1; i++)
                                {
                                    if (!(j + 1 > flxMain.Cols - 1))
                                        flxMain.set_TextMatrix(i, j + 1, Util.Val(flxMain.get_TextMatrix(i, j + 1)).ToString());
                                }
                            }
                            else if (Util.IsFloatVBDBType(Type.GetTypeCode(DtEn.rssqlCommon2.Fields()[j].DataType).ToString()))
                            {
                                for (i = 1; i <= flxMain.Rows - 1; i++)
                                {
                                    if (!(j + 1 > flxMain.Cols - 1))
                                        flxMain.set_TextMatrix(i, j + 1, Util.MakeSeparator(flxMain.get_TextMatrix(i, j + 1)));
                                }
                            }
                        }

                        // A column with no ColName has no stored layout, so it takes the grid's
                        // current width and an alignment by field type. Integer and time fields
                        // are centred (4), other fields are right-aligned (7), and a header
                        // containing the date word is centred. Clearing the next slot's ColName
                        // sends every later column down the same path, because each column then
                        // gets its header as ColName.
                        for (i = 1; i <= flxMain.Cols - 1; i++)
                        {
                            if (flexColumnsArray[i].ColName == "")
                            {
                                flexColumnsArray[i].Width = flxMain.get_ColWidth(i);
                                if (i < DtEn.rssqlCommon2.Fields().Count)
                                {
                                    if (Util.IsIntegerVBDBType(Type.GetTypeCode(DtEn.rssqlCommon2.Fields()[i].DataType).ToString()) || Util.IsTime(DtEn.rssqlCommon2.Fields()[i].DataType.ToString(), DtEn.rssqlCommon2.Fields()[i].ColumnName))
                                        flexColumnsArray[i].Alignment = 4;
                                    else
                                        flexColumnsArray[i].Alignment = 7;
                                }

                                if (Util.InStr(flxMain.get_TextMatrix(0, i), "تاريخ") > 0)
                                {
                                    flexColumnsArray[i].Alignment = 4;
                                }
                                flexColumnsArray[i + 1].ColName = "";
                            }
                            flexColumnsArray[i].ColName = flxMain.get_TextMatrix(0, i);
                        }

                        flexColumnsArray[flxMain.Cols].ColName = "";
                    }

                    // AlignFlexes(false) applies the array just built without reading the layout
                    // tables again.
                    if (!isTransposedResult)
                        AlignFlexes(false);
                    // The rows are already in the grid, so the result set is closed. Its Source
                    // text is still used for the child check below.
                    if (!(DtEn.rssqlCommon2.State == FormExecuter.Classes.ADORecordSetStates.Closed))
                        DtEn.rssqlCommon2.Close();

                    if (MakeTree())
                        DtEn.rssqlCommon2.Filter = "";

                    Progress.Value = Progress.Value + 25f;

                    // In tree mode column 0 gets the level heading, double width and left-centre
                    // fixed alignment (1). A second recordset over the same query is filtered to
                    // each row's ID. A row that has children gets a + after its number, for
                    // example 3+.
                    if (MakeTree())
                    {
                        flxMain.set_TextMatrix(0, 0, "سطح");
                        flxMain.set_ColWidth(0, flxMain.get_ColWidth(0) * 2);
                        flxMain.Col = 0;
                        flxMain.CellAlignment = (short)4;
                        flxMain.set_ColAlignmentFixed(0, (short)1);

                        ADORecordSet x = null;
                        x = new ADORecordSet(DtEn.curConnection);
                        x.Open(DtEn.rssqlCommon2.Source);

                        for (i = 1; i <= flxMain.Rows - 1; i++)
                        {
                            x.Filter = "ParentID = " + Util.DBVal(flxMain.get_TextMatrix(i, IDCol + 1));
                            if (x.RecordCount > 0)
                                flxMain.set_TextMatrix(i, 0, i + "+");
                            else
                                flxMain.set_TextMatrix(i, 0, i.ToString());

                        }
                        x.Close();

                    }
                    else
                        if (isTransposeFlexTree())
                    {
                        flxTranspose.set_TextMatrix(0, 0, "سطح");
                        flxTranspose.set_ColWidth(0, flxTranspose.get_ColWidth(0) * 2);
                        flxTranspose.Col = 0;
                        flxTranspose.CellAlignment = (short)4;
                        flxTranspose.set_ColAlignmentFixed(0, (short)1);
                        for (i = 1; i <= flxTranspose.Rows - 1; i++)
                            flxTranspose.set_TextMatrix(i, 0, i + "+");
                    }
                    else
                    {
                        flxMain.set_TextMatrix(0, 0, "رديف");
                        for (i = 1; i <= flxMain.Rows - 1; i++)
                            flxMain.set_TextMatrix(i, 0, i.ToString());
                    }

                    Progress.Value = Progress.Value + 25f;

                    // Each data row is selected from column 1 to the last column before
                    // CellBackColor is set. Tree rows become Aqua; otherwise even rows become
                    // yellow and odd rows white.
                    flxMain.Row = 0;
                    
                    while (flxMain.Row < (flxMain.Rows - 1))
                    {
                        flxMain.Row = flxMain.Row + 1;
                        flxMain.Col = 1;
                        flxMain.ColSel = flxMain.Cols - 1;

                        if (MakeTree())
                        {
                            flxMain.CellBackColor = System.Drawing.Color.Aqua;
                        }
                        else
                        {
                            if (flxMain.Row % 2 == 0)
                                flxMain.CellBackColor = System.Drawing.Color.Yellow;
                            else
                                flxMain.CellBackColor = System.Drawing.Color.White;

                        }
                    }
                    Progress.Value = Progress.Value + 25f;
                    flxMain.FixedCols = 1;

                    flxMain.Redraw = true;
                    flxMain.Refresh();
                    this.Refresh();

                    Progress.Visible = false;
                    Cursor.Current = Cursors.Default;
                    flxMain.BringToFront();

                    // The result now lives in flxMain, so the transposed flag is cleared before
                    // sorting and before the row is restored.
                    isTransposedResult = false;

                    //Do not sort flex if it is Transposable flex tree
                    if (!MakeTree() && !isTransposeFlexTree() && InitialSort)
                        SortflxMain(0);

                    if (MakeTree() && !isTransposedResult)
                        TreeSort(flxMain, 0);

                    if (MakeTree() && !isTransposedResult)
                        TreeSort(flxTranspose, 0);

                    // The saved row is clamped: past the end it becomes 0, and 0 becomes 1
                    // whenever a data row exists. Old row 8 in a 5-row grid ends at 1, while old
                    // row 3 stays 3.
                    if (isTransposedResult)
                    {
                        if (oldRow > flxTranspose.Rows - 1)
                            oldRow = 0;
                        if (oldRow == 0 && 1 < flxTranspose.Rows)
                            oldRow = 1;

                        flxTranspose.Row = oldRow;
                        flxTranspose.ColSel = flxTranspose.Cols - 1;
                    }
                    else
                    {
                        if (oldRow > flxMain.Rows - 1)
                            oldRow = 0;
                        if (oldRow == 0 && 1 < flxMain.Rows)
                            oldRow = 1;

                        flxMain.Row = oldRow;
                        flxMain.ColSel = flxMain.Cols - 1;
                    }

                    // SelectCols is built only after the grid is final, from the source that
                    // actually ran. It is then given values from the parameter and caller strings.
                    FillSelectCols(this_ID, sqlResult_Source);
                    FillSelectColsValues(inParameterString, inCallerStringValue);

                    retValue = true;

                    // Transposing, when requested, works on the finished flxMain.
                    if (ShouldTranspose)
                        TransposeColumns();


                    // For these report IDs a group-by is made on a fixed column, chosen by making
                    // that column current first.
                    if (this_ID == 2857 || this_ID == 2851)
                    {
                        flxMain.Col = 1;
                        MakeGroupBy(true, false);
                    }

                    if (this_ID == 2852 || this_ID == 2853)
                    {
                        flxMain.Col = 4;
                        MakeGroupBy(true, false);
                    }

                    if (this_ID == 2858 || this_ID == 2859)
                    {
                        flxMain.Col = 7;
                        MakeGroupBy(true, false);
                    }

                    Cursor.Current = Cursors.Default;
                    // Any exception from focusing is ignored, and Refresh still returns true.
                    try
                    {
                        if (isTransposedResult)
                            flxTranspose.Focus();
                        else
                        {
                            flxMain.Focus();
                            flxMain.Col = 0;
                            flxMain.ColSel = flxMain.Cols - 1;
                        }
                    }
                    catch { }
                    return retValue;
                }
            }
        }

        /// <summary>
        /// Shows the error held in Err and empties both grids to 2 by 2. It then closes each open
        /// shared DtEn recordset, ignoring errors from closing. In tree mode flxMain is refitted to
        /// the frame height less RowDesc. It always returns false, so Refresh can return its result
        /// directly.
        /// </summary>
        private Boolean RefreshFailed()
        {
            Cursor.Current = Cursors.Default;
            flxMain.Redraw = true;

            FormError.DisplayError(Err.Number, "نمايش گزارش با اشکال مواجه شد.", Err.Description, "اشکال");

            Cursor.Current = System.Windows.Forms.Cursors.Default;
            Progress.Visible = false;
            flxMain.Clear();
            flxMain.Rows = 2;
            flxMain.Cols = 2;

            flxMain.Visible = true;
            flxMain.BringToFront();

            flxTranspose.Clear();
            flxTranspose.Rows = 2;
            flxTranspose.Cols = 2;

            try
            {
                if (DtEn.rssqlCommon2.State == ADORecordSetStates.Opened)
                    DtEn.rssqlCommon2.Close();
                if (DtEn.rssqlCommon1.State == ADORecordSetStates.Opened)
                    DtEn.rssqlCommon1.Close();
                if (DtEn.rssqlCommand3.State == ADORecordSetStates.Opened)
                    DtEn.rssqlCommand3.Close();
                if (DtEn.rssqlCommand3.State == ADORecordSetStates.Opened)
                    DtEn.rssqlCommand3.Close();
                if (DtEn.rssqlHelpQuery.State == ADORecordSetStates.Opened)
                    DtEn.rssqlHelpQuery.Close();
            }
            catch
            {

            }

            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;

                flxMain.Redraw = true;
                flxMain.Clear();
                flxMain.Rows = 2;
                flxMain.Cols = 2;

                if (MakeTree())
                {
                    flxMain.Top = 0;
                    flxMain.Height = frameMain.Height - RowDesc - flxMain.Top;
                }
            }
            catch
            { }

            try
            {
                if (isTransposedResult)
                    flxTranspose.Focus();
                else
                    flxMain.Focus();
            }
            catch { }

            return false;
        }
    }
}
