-- FinancialMain (170) (PostgreSQL, see schema.sql for the dialect): the account classes, whose names are the
-- captions of the entity buttons frmMain shows (LoadAccountClass); ViewMajor is the selector view of a class,
-- as the report control reads it.
create table if not exists tblAccountClass (ID integer primary key, Name varchar(100), ViewMajor varchar(128));
insert into tblAccountClass (ID, Name, ViewMajor) values
  (1, 'افراد و سازمانها', null), (2, 'کارمندان', null), (3, 'شعب', 'vwAccountBranchMajor'), (4, 'حسابهای بانکی', 'vwRecPayBankAccountMajor')
  on conflict (ID) do nothing;
-- The payment statuses that the status selector lists on the treasury's payable documents tab (frmMain.TabChanged.cs), beside
-- the receive statuses of 95-mainerp.sql.
create table if not exists tblRecPayPaymentStatusType (ID integer primary key, Name varchar(100));
insert into tblRecPayPaymentStatusType (ID, Name) values (1, 'در جریان پرداخت'), (2, 'پرداخت شده');
create or replace view vwRecPayPaymentStatusType as select ID, Name as Description from tblRecPayPaymentStatusType;
create or replace view vwRecPayPaymentStatusTypeMinor as select ID, cast(null as integer) as ParentID, Name as Description from tblRecPayPaymentStatusType;
