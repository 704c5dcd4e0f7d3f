-- PrileNix forms (153 PrileNixCommonForm): the queries its browser, object picker, person form and permission
-- dialog run through 060's data hub, each with its table and its fields in the registry, and the tables of
-- folders, reports, archives, relations and permissions the browser reads. Field IDs are query ID * 100 +
-- position; DataTypeID is the System.Data.DbType value. The first field is the key and the picker's ID column.
create table if not exists txSysQueryField (ID integer primary key, SysQueryID integer, Sequence integer,
  FieldName varchar(128), TableName varchar(128), RefSysQueryID integer, LevelUID integer, FieldAlias varchar(200),
  DataTypeID integer, DataTypeDescr varchar(100), PickerSeq integer, bInView boolean, bInSelectClause boolean,
  bInWhereClause boolean, InsertSeq integer, UpdateSeq integer, SelectSeq integer);

-- pnx_query(id, entity, table, 'Name:Type[:d],...'): Type I int, S string, B bit, F real, D date (column XxxCx for the
-- model's PDXxx); d marks the picker's description column. Every field is shown, searched, inserted and read; all
-- but the key are updated. Makes the table if missing.
create function pnx_query(qid integer, entity text, tbl text, fields text) returns void language plpgsql as $$
declare f text; n integer := 0; nm text; t text; cols text := '';
begin
  foreach f in array string_to_array(fields, ',') loop
    n := n + 1; nm := split_part(f, ':', 1); t := split_part(f, ':', 2);
    cols := cols || ', ' || nm || ' ' || case t when 'I' then 'integer' when 'S' then 'varchar(500)' when 'B' then 'boolean'
      when 'F' then 'real' else 'timestamp(3)' end;
    insert into txSysQueryField (ID, SysQueryID, Sequence, FieldName, TableName, RefSysQueryID, LevelUID, FieldAlias, DataTypeID,
      PickerSeq, bInView, bInSelectClause, bInWhereClause, InsertSeq, UpdateSeq, SelectSeq)
    values (qid * 100 + n, qid, n, nm, tbl, -1, 0, nm, case t when 'I' then 11 when 'S' then 16 when 'B' then 3 when 'F' then 15 else 5 end,
      case when n = 1 then 1 when split_part(f, ':', 3) = 'd' then 3 end, true, true, true, n, case when n = 1 then -1 else n end, n)
    on conflict do nothing;
  end loop;
  execute format('create table if not exists %s (%s, primary key (ID))', tbl, substr(cols, 3));
  insert into txSysQuery (ID, EntityName, EntityDescr, Namespace, MainTable, PrimaryID) values (qid, entity, entity, 'Common', tbl, 'ID')
  on conflict do nothing;
end $$;

select pnx_query(2, 'CommonPerson', 'txCommonPerson', 'ID:I,PersonTypeID:I,FirstName:S,LastName:S,AddressID:I,PrefixTitleID:I,'
  'PersonContactInfoID:I,CommonPersonCategoryID:I,Notes:S,FullName:S:d,RoleBW:I');
select pnx_query(3, 'PersonContact', 'txPersonContact', 'ID:I,Phone1:S,Phone2:S,Fax:S,EMail:S,WebSite:S');
select pnx_query(18, 'Education', 'txEducation', 'ID:I,DegreeTypeID:I,UniversityName:S,CityID:I,CountryID:I,GraduateDateCx:D,'
  'CourseTypeID:I,Score:F,Descr:S');
select pnx_query(52, 'Medical', 'txMedical', 'ID:I,Illness:S,MedicamentUsage:S,AttendingPhysicianID:I,Tranz:S,Notes:S');
select pnx_query(63, 'Organization', 'txOrganization', 'ID:I,PersonID:I,ManagerID:I,ContactPersonID:I,FullName:S:d,LastName1:S,'
  'LastName2:S,RegNr:S,RegStateID:I,RegCityID:I,RegDateCx:D,RegTypeID:I,FundationDateCx:D,Notes:S');
select pnx_query(80, 'Person', 'txPerson', 'ID:I,IdentityCardNr:I,NationalCardNr:S,FatherName:S,GenderID:I,RegPlaceID:I,RegDateCx:D,'
  'BirthDateCx:D,ReligionID:I,NationalityID:I,MilitaryStatusID:I,MaritalStatusID:I,EducationID:I,JobID:I,BankAccountID1:S,'
  'BankAccountID2:S,InsuranceCode:S,FamilyID:I,SocialID:I,MedicalID:I,SkillID:I');
select pnx_query(92, 'Social', 'txSocial', 'ID:I,IsAddicted:B,Physical:S,Mental:S,LivingArea:S,Job:S,Earning:I,Tranz:S,'
  'FamilyCloseness:S,Characterz:S');
select pnx_query(106, 'User', 'txUser', 'ID:I,Username:S:d,Password:S');
select pnx_query(114, 'FormReport', 'txFormReport', 'ID:I,SysQueryID:I,ReportID:I,CreatorID:I,IsPublic:B,FilePath:S,Descr:S:d');
select pnx_query(119, 'Address', 'txAddress', 'ID:I,Address:S,CityID:I,StateID:I,CountryID:I,ZipCode:S');
select pnx_query(140, 'UserPermission', 'txUserPermission', 'ID:I,SysQueryID:I,UserID:I,FormID:I,PermissionID:I,BEnabled:B');
drop function pnx_query(integer, text, text, text);

-- What the browser reads beside its lists: saved searches, archives, relations between items.
create table if not exists txFormSearchCriteria (ID integer primary key, FormCatID integer, CreatorID integer, Descr varchar(200),
  Notes varchar(500), Criteria1 varchar(4000), Criteria2 varchar(4000), StatusID integer);
create table if not exists txFormSearchCriteriaCondition (FormSearchCriteriaID integer, SysQueryID integer, SysQueryFieldID integer,
  OP integer, Val varchar(500), Criteria varchar(4000), Descr varchar(500));
create table if not exists txFormArchiveFolder (ID integer primary key, FormCatID integer, ParentID integer, CreatorID integer,
  Descr varchar(200), Notes varchar(500));
create table if not exists txFormArchive (FormCatID integer, FormID integer, ArchiveFolderID integer, UserID integer);
create table if not exists txFormRelation (SysQueryIDMain integer, InstanceIDMain integer, SysQueryIDDetail integer, InstanceIDDetail integer);

-- A user beside the administrator, whom the permission dialog lists (it lists users above 1000), and three organisations.
insert into txUser (ID, Username, Password) values (1001, 'clerk', 'clerk') on conflict do nothing;
insert into txOrganization (ID, FullName, RegNr) values (1, 'پارس کالا', '1101'), (2, 'البرز صنعت', '1102'), (3, 'پارس نوین', '1103')
  on conflict do nothing;
