-- The reports of FinancialMain's (170) and CommercialERP's (057) report tabs (PostgreSQL, loaded after 40-print.sql,
-- 95-97 and 98-mastertables.sql, whose tables they read; see schema.sql for the dialect). Reports a tab opens by its ID
-- (170 frmMain.TabChanged.cs tabControl1_SelectedTabChanged) are titled as their tab and hidden from the report lists; one
-- listed report, titled as its system, for each system whose list had none (170's treasury 2 and contracts 27, 057's
-- purchase 7, inventory 8, sales 9, distribution 33). The contracts system (27, the caption of 170's contract ribbon),
-- which the reports name, outside any ribbon group so that 173's ribbon leaves it out; a row in each table read that had none.
insert into tblAtashSystem (ID, Name, Description, Disable, MakeHide, GroupID, Sequence) values
  (27, 'Contract', 'قراردادهای سرقفلی', false, false, null, 27);
insert into tblContract (ID, Name, ContractValue) values (1, 'قرارداد سرقفلی واحد 101', 1500000000);
insert into tblContractUnit (ID, Name) values (1, 'واحد 101');
insert into tblContractTotalCosts (ID, Name) values (1, 'هزینه نگهداری ساختمان');
insert into tblPurchaseInvoiceType (ID, Name) values (1, 'خرید داخلی');
insert into tblInventory (ID, Name) values (1, 'انبار مرکزی');
insert into tblSaleInvoiceType (ID, Name) values (1, 'فروش نقدی');
insert into tblDistributionRegion (ID, Name) values (1, 'منطقه مرکزی');
insert into tblObvoVex (ID, Title, SystemID, MakeHide, Sequence, ShowOnUIPanel, IsSystemBuilt, SQLQuery) values
  -- Accounting tabs 1 and 16: the journal (document rows by date) and the ledger (document rows by account).
  (2834, 'دفتر روزنامه', 3, true, 1, false, true,
   'Select tblAccountDocument.Code, tblAccountDocument.FarsiDate, tblAccountDocumentDetail.RowNo, tblAccountDocumentDetail.Description, ' ||
   'tblAccountDocumentDetail.Debit, tblAccountDocumentDetail.Credit From tblAccountDocument Inner Join tblAccountDocumentDetail ' ||
   'On tblAccountDocumentDetail.DocumentID = tblAccountDocument.ID Order By tblAccountDocument.FarsiDate, tblAccountDocument.Code, tblAccountDocumentDetail.RowNo'),
  (2846, 'دفتر کل و معین', 3, true, 16, false, true,
   'Select tblAccountDocumentDetail.Description, tblAccountDocument.FarsiDate, tblAccountDocument.Code, tblAccountDocumentDetail.Debit, ' ||
   'tblAccountDocumentDetail.Credit From tblAccountDocumentDetail Inner Join tblAccountDocument On tblAccountDocument.ID = tblAccountDocumentDetail.DocumentID ' ||
   'Order By tblAccountDocumentDetail.Description, tblAccountDocument.FarsiDate, tblAccountDocument.Code'),
  -- Contract tabs 1 to 3.
  (2739, 'قراردادها', 27, true, 1, false, true, 'Select ID, Name, ContractValue From tblContract'),
  (2736, 'واحدها', 27, true, 2, false, true, 'Select ID, Name From tblContractUnit'),
  (2738, 'هزینه ها', 27, true, 3, false, true, 'Select ID, Name From tblContractTotalCosts'),
  -- The listed reports (2700 + the system's ID).
  (2702, 'خزانه داری', 2, false, 1, false, true, 'Select ID, Name From tblRecPayBankAccount'),
  (2727, 'قراردادهای سرقفلی', 27, false, 1, false, true, 'Select ID, Name, ContractValue From tblContract'),
  (2707, 'خرید', 7, false, 1, false, true, 'Select ID, Name From tblPurchaseInvoiceType'),
  (2708, 'انبار', 8, false, 1, false, true, 'Select ID, Name From tblInventory'),
  (2709, 'فروش', 9, false, 1, false, true, 'Select ID, Name From tblSaleInvoiceType'),
  (2733, 'پخش', 33, false, 1, false, true, 'Select ID, Name From tblDistributionRegion');
