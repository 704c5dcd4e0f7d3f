-- Reports (172 Jalsario): the query fields a report definition names by ID (txSysQueryField, as 060 SysConfigDL reads
-- it), and two queries over the account documents of db/40-print.sql that the report tests show: the documents (700)
-- and their rows (701, a sub-report). DataTypeID is the System.Data.DbType value (11 Int32, 16 String, 7 Decimal).
create table if not exists txSysQueryField (ID integer primary key, SysQueryID integer, Sequence integer,
  FieldName varchar(128), TableName varchar(128), RefSysQueryID integer, LevelUID integer, FieldAlias varchar(200),
  DataTypeID integer, DataTypeDescr varchar(100), PickerSeq integer, bInView boolean, bInSelectClause boolean,
  bInWhereClause boolean, InsertSeq integer, UpdateSeq integer, SelectSeq integer);
insert into txSysQuery (ID, EntityName, EntityDescr, MainTable, PrimaryID, OrderByClause) values
  (700, 'AccountDocument', 'اسناد حسابداری', 'tblAccountDocument', 'ID', 'tblAccountDocument.Code'),
  (701, 'AccountDocumentDetail', 'ردیف‌های سند', 'tblAccountDocumentDetail', 'ID', 'tblAccountDocumentDetail.DocumentID, tblAccountDocumentDetail.RowNo')
  on conflict do nothing;
insert into txSysQueryField (ID, SysQueryID, Sequence, FieldName, TableName, RefSysQueryID, FieldAlias, DataTypeID) values
  (7000, 700, 1, 'ID', 'tblAccountDocument', -1, 'کد', 11),
  (7001, 700, 2, 'Code', 'tblAccountDocument', -1, 'شماره', 11),
  (7002, 700, 3, 'FarsiDate', 'tblAccountDocument', -1, 'تاریخ', 16),
  (7003, 700, 4, 'Description', 'tblAccountDocument', -1, 'شرح', 16),
  (7011, 701, 1, 'RowNo', 'tblAccountDocumentDetail', -1, 'ردیف', 11),
  (7012, 701, 2, 'Description', 'tblAccountDocumentDetail', -1, 'شرح ردیف', 16),
  (7013, 701, 3, 'Debit', 'tblAccountDocumentDetail', -1, 'بدهکار', 7)
  on conflict do nothing;
