-- Views of the selectors of AxAtashControls (PostgreSQL dialect; loaded after schema.sql, whose tables they
-- read), in the columns the selector reads: the list view ID, Description and any shown columns; the tree
-- view ID, ParentID, Description. The attachments the viewer and AtashMediumClass use are tblAtashMedia
-- (20-formexecuter.sql).

-- 173's period selector (sltAccountPeriod).
create or replace view vwAccountPeriod as
  select ID, Name as Description, FarsiBeginDate, FarsiEndDate from tblAccountPeriod;
create or replace view vwAccountPeriodMinor as
  select ID, cast(null as integer) as ParentID, Name as Description from tblAccountPeriod;
