-- The rows a first start needs (PostgreSQL, loaded after schema.sql): one administrator (login admin/admin)
-- with an employee and a position, a role with full access, an account period, one system group with a
-- system and two forms, and the system parameters the start-up path reads.
insert into tblAtashCompany (ID, Name) values (1, 'شرکت نمونه');
insert into tblUser (ID, UserName, Password, FullName) values (1, 'admin', 'admin', 'مدیر سیستم');
insert into tblEmployee (ID, FirstName, SureName, UserID) values (1, 'مدیر', 'سیستم', 1);
insert into tblPosition (ID, Name, EmployeeID) values (1, 'مدیر سیستم', 1);
insert into tblRole (ID, Name, IsAdmin) values (1, 'مدیران', true);
insert into tblUserRole (UserID, RoleID) values (1, 1);
insert into tblAccountPeriod (ID, Name, IsActive, BeginDate, EndDate, FarsiBeginDate, FarsiEndDate)
  values (1, 'سال مالی 1403', 1, '2024-03-20', '2025-03-20', '1403/01/01', '1403/12/30');
insert into tblUserAccountPeriod (UserID, AccountPeriodID) values (1, 1);
insert into tblAtashSystemGroup (ID, Description, MakeHide, Sequence) values (1, 'مدیریت سیستم', false, 1);
insert into tblAtashSystem (ID, Name, Description, Disable, MakeHide, GroupID, Sequence) values (1, 'Security', 'امنیت', false, false, 1, 1);
insert into tblRolePermissionOnSystem (RoleID, SystemID, HasFullAccess) values (1, 1, true);
insert into tblAtashFormType (ID, Name, ShowOnUIPanel, MakeDelimiter, Sequence, MakeHide, SystemID, FileName, MethodName, IsSystemBuilt) values
  (1, 'کاربران', true, false, 1, false, 1, null, null, 1),
  (2, 'سازمان', true, true, 2, false, 1, 'comOrganization.comOrganization1.dll', 'ClearShow', 0);
insert into tblAtashTableFormRelationship (TableName, FormTypeID, IsMaster) values ('tblUser', 1, true);
insert into tblAtashSystemParameters (ID, Name, Value) values (3450, 'HR month', '1403/01/01');
insert into txUser (ID, Username, Password) values (1, 'admin', 'admin');
insert into txDummy (ID) values (1);
