-- The report control ObvoVex1 (001) and its parameter panel (PostgreSQL, loaded after schema.sql, seed.sql and
-- 40-print.sql, whose tblAccountDocument the seeded reports read; see schema.sql for the dialect): a report's
-- parameters, its column layout, the reports a row opens, and the table and column descriptions by which a row
-- is keyed; then two reports on the account documents, the second asking the document code (in no system, so that no
-- program's report list changes).
alter table tblObvoVex add column if not exists Cols integer;
create table if not exists tblObvoVexParameter (ReportID integer not null, ParameterID integer not null, Name varchar(200),
  Description varchar(200), ControlTypeID integer, Type varchar(50), Visible boolean default true, ColSpan integer default 1,
  RowSpan integer default 1, Sequence integer, MajorView varchar(200), MinorView varchar(200), OrderByClause varchar(200),
  WhereClause varchar(500), DepOnParameterIDForm integer, DepOnParameterIDObject integer, primary key (ReportID, ParameterID));
create table if not exists tblObvoVexLayout (ReportID integer not null, ColumnNumber integer not null, Alignment integer,
  Width integer, MergeType integer, TransposeType integer, MakeSum boolean default false, primary key (ReportID, ColumnNumber));
create table if not exists tblAtashRelatedReports (CallerReportID integer not null, ParameterID integer not null,
  PassingField varchar(200), CallerParameterID integer);
create table if not exists tblAtashTable (Name varchar(128) primary key, Description varchar(200));
create table if not exists tblAtashColumn (TableName varchar(128) not null, Name varchar(128) not null, Type varchar(50),
  IsPrimaryKey boolean default false, IsIdentity boolean default false, IsNullable boolean default true,
  DefaultValue varchar(100) default '', primary key (TableName, Name));

-- The account documents: their form type (hidden from the panels), whose search report is report 101.
insert into tblAtashFormType (ID, Name, ShowOnUIPanel, MakeDelimiter, Sequence, MakeHide, SystemID, SearchReportID, IsSystemBuilt)
  values (100, 'اسناد حسابداری', false, false, 100, true, null, 101, 1);
insert into tblAtashTableFormRelationship (TableName, FormTypeID, IsMaster) values ('tblAccountDocument', 100, true);
insert into tblAtashTable (Name, Description) values ('tblAccountDocument', 'اسناد حسابداری');
insert into tblAtashColumn (TableName, Name, Type, IsPrimaryKey, IsIdentity, IsNullable) values
  ('tblAccountDocument', 'ID', 'int', true, true, false),
  ('tblAccountDocument', 'Code', 'int', false, false, true),
  ('tblAccountDocument', 'FarsiDate', 'varchar', false, false, true),
  ('tblAccountDocument', 'Description', 'nvarchar', false, false, true);

insert into tblObvoVex (ID, Title, SystemID, MakeHide, Sequence, ShowOnUIPanel, IsSystemBuilt, SQLQuery, Reserved, Cols) values
  (100, 'اسناد حسابداری', null, false, 100, false, true,
   'Select ID, Code, FarsiDate, Description From tblAccountDocument Order By Code', '', 1),
  (101, 'اسناد حسابداری به کد', null, false, 101, false, true,
   'Select tblAccountDocument.ID, tblAccountDocument.Code, tblAccountDocument.FarsiDate, tblAccountDocument.Description ' ||
   'From tblAccountDocument Where tblAccountDocument.Code = @1 Order By tblAccountDocument.Code', '', 1);
-- Report 101's parameter @1: a text box of an int (an empty one takes every code).
insert into tblObvoVexParameter (ReportID, ParameterID, Name, Description, ControlTypeID, Type, Visible, ColSpan, RowSpan, Sequence)
  values (101, 1, 'کد سند', 'کد سند', 1002, 'int', true, 1, 1, 1);
-- A row of report 101 opens the report again on the document code it was asked for, to choose the document.
insert into tblAtashRelatedReports (CallerReportID, ParameterID, PassingField, CallerParameterID) values (101, 1, null, 1);
