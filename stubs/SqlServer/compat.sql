-- Stand-in for SQL Server's built-ins on PostgreSQL (loaded by start.sh before db/*.sql): the functions,
-- operators, casts and catalog views that the application's T-SQL names, so that it runs with the least
-- rewriting in SqlServer.exe. Everything lives in schema dbo, first on the database's search_path.
create extension if not exists citext;
create schema if not exists dbo;
set search_path = dbo, public;

-- isnull(x, y); a bit column (boolean here) with an integer default, as in isnull(MakeHide, 0) = 0; a text with a
-- default of another type gives text, as in isnull(Value, -1).
create function isnull(anycompatible, anycompatible) returns anycompatible language sql immutable as 'select coalesce($1, $2)';
create function isnull(boolean, integer) returns boolean language sql immutable as 'select coalesce($1, $2 <> 0)';
create function isnull(text, anycompatiblenonarray) returns text language sql immutable as 'select coalesce($1, $2::text)';
create function getdate() returns timestamp(3) language sql stable as 'select localtimestamp(3)';
create function len(text) returns integer language sql immutable as 'select length(rtrim($1))';
create function object_id(text) returns integer language sql stable as 'select to_regclass(lower($1))::oid::bigint::integer';

-- bit columns are boolean: compared with 1 and 0, and given integers on insert and update.
create function bit_eq(boolean, integer) returns boolean language sql immutable as 'select $1 = ($2 <> 0)';
create function bit_eq(integer, boolean) returns boolean language sql immutable as 'select ($1 <> 0) = $2';
create function bit_ne(boolean, integer) returns boolean language sql immutable as 'select $1 <> ($2 <> 0)';
create function bit_ne(integer, boolean) returns boolean language sql immutable as 'select ($1 <> 0) <> $2';
create operator = (leftarg = boolean, rightarg = integer, function = bit_eq);
create operator = (leftarg = integer, rightarg = boolean, function = bit_eq);
create operator <> (leftarg = boolean, rightarg = integer, function = bit_ne);
create operator <> (leftarg = integer, rightarg = boolean, function = bit_ne);
update pg_cast set castcontext = 'a' where castsource = 'integer'::regtype and casttarget = 'boolean'::regtype;

-- A text compared with an int, as SQL Server converts it (as in Where Value=1 on a varchar column):
-- equal when the text is that number. Only a typed int on the right takes it; 'literal' comparisons stay text.
create function text_eq_int(text, integer) returns boolean language sql immutable as
  'select $1 ~ ''^\s*[-+]?\d+\s*$'' and $1::integer = $2';
create operator = (leftarg = text, rightarg = integer, function = text_eq_int);

-- String concatenation with +.
create function str_plus(text, text) returns text language sql immutable as 'select $1 || $2';
create operator + (leftarg = text, rightarg = text, function = str_plus);

-- dbo.getFarsiDate(datetime): the Persian (Jalali) calendar date as yyyy/mm/dd.
create function getFarsiDate(d timestamp) returns varchar language plpgsql immutable as $$
declare
  gy int := extract(year from d); gm int := extract(month from d); gd int := extract(day from d);
  jy int; days int; gy2 int;
begin
  if d is null then return null; end if;
  if gy > 1600 then jy := 979; gy := gy - 1600; else jy := 0; gy := gy - 621; end if;
  gy2 := case when gm > 2 then gy + 1 else gy end;
  days := 365 * gy + (gy2 + 3) / 4 - (gy2 + 99) / 100 + (gy2 + 399) / 400 - 80 + gd
          + (array[0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334])[gm];
  jy := jy + 33 * (days / 12053); days := days % 12053;
  jy := jy + 4 * (days / 1461); days := days % 1461;
  if days > 365 then jy := jy + (days - 1) / 365; days := (days - 1) % 365; end if;
  return lpad(jy::text, 4, '0') || '/' ||
    case when days < 186 then lpad((1 + days / 31)::text, 2, '0') || '/' || lpad((1 + days % 31)::text, 2, '0')
         else lpad((7 + (days - 186) / 30)::text, 2, '0') || '/' || lpad((1 + (days - 186) % 30)::text, 2, '0') end;
end $$;

-- The catalog as SQL Server 2000 shows it (names compare case-insensitively).
create view sysobjects as
  select c.oid::bigint::integer as id, c.relname::citext as name,
         (case c.relkind when 'v' then 'V' else 'U' end)::varchar(2) as xtype,
         (case c.relkind when 'v' then 'V' else 'U' end)::varchar(2) as type
  from pg_class c join pg_namespace n on n.oid = c.relnamespace
  where c.relkind in ('r', 'v', 'p') and n.nspname in ('dbo', 'public')
  union all
  select p.oid::bigint::integer, p.proname::citext, v.t, v.t
  from pg_proc p join pg_namespace n on n.oid = p.pronamespace
  cross join lateral (select (case when p.proname ilike 'sp%' then 'P' else 'FN' end)::varchar(2) as t) v
  where n.nspname = 'dbo';
create view syscolumns as
  select a.attrelid::bigint::integer as id, a.attname::citext as name, a.attnum as colid,
         format_type(a.atttypid, a.atttypmod)::varchar as typename
  from pg_attribute a join pg_class c on c.oid = a.attrelid join pg_namespace n on n.oid = c.relnamespace
  where a.attnum > 0 and not a.attisdropped and n.nspname in ('dbo', 'public');

-- Called by start.sh after db/*.sql: identity columns go on after the highest ID that a seed gave.
create function sync_identities() returns void language plpgsql as $$
declare r record;
begin
  for r in select table_name t, column_name c from information_schema.columns where table_schema = 'dbo' and is_identity = 'YES' loop
    execute format('select setval(pg_get_serial_sequence(%L, %L), coalesce(max(%I), 0) + 1, false) from %I', r.t, r.c, r.c, r.t);
  end loop;
end $$;
