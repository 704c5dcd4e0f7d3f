-- CommercialERP (057) (PostgreSQL, see schema.sql for the dialect): the four systems its main window checks the
-- user's roles on (frmMain.Load.cs checkRoleSystem: purchase 7, inventory 8, sales 9, distribution 33), outside any
-- ribbon group so that 173's ribbon leaves them out; the administrator's role has all four. A storekeeper
-- (login store / store) whose role has the inventory system only.
insert into tblAtashSystem (ID, Name, Description, Disable, MakeHide, GroupID, Sequence) values
  (7, 'Purchase', 'خرید', false, false, null, 7), (8, 'Inventory', 'انبار', false, false, null, 8),
  (9, 'Sales', 'فروش', false, false, null, 9), (33, 'Distribution', 'پخش', false, false, null, 33);
insert into tblRolePermissionOnSystem (RoleID, SystemID, HasFullAccess) values (1, 7, true), (1, 8, true), (1, 9, true), (1, 33, true);
insert into tblUser (ID, UserName, Password, FullName) values (57, 'store', 'store', 'انباردار');
insert into tblRole (ID, Name, IsAdmin) values (57, 'انبار', false);
insert into tblUserRole (UserID, RoleID) values (57, 57);
insert into tblRolePermissionOnSystem (RoleID, SystemID, HasFullAccess) values (57, 8, true);
