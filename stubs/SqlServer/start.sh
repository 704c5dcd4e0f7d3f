#!/usr/bin/env bash
# Starts the SQL Server stand-in: a PostgreSQL cluster of its own on 127.0.0.1 (under $ENTERPRISE_PG),
# a fresh database loaded from compat.sql, db/schema.sql, db/seed.sql and then every other db/*.sql in name
# order, and the TDS listener SqlServer.exe
# (built if needed) on 127.0.0.1:$SQLSERVER_PORT. If the listener already accepts, it is reused.
# Works as root (PostgreSQL then runs as user postgres) and as a plain user. stop.sh stops both.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$here/../.." && pwd)
export SQLSERVER_PORT=${SQLSERVER_PORT:-1433} PGPORT=${PGPORT:-5433}
dir=${ENTERPRISE_PG:-/tmp/enterprise-pg}
db=${SQLSERVER_DATABASE:-Jalsario} user=${SQLSERVER_USER:-sa} pass=${SQLSERVER_PASSWORD:-Enterprise1}
up() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
up "$SQLSERVER_PORT" && exit 0

bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
mkdir -p "$dir"
[ "$(id -u)" != 0 ] || chown postgres "$dir"
[ -f "$dir/data/PG_VERSION" ] || as_pg "$bin/initdb" -D "$dir/data" -U postgres -E UTF8 --locale=C \
  --auth-local=trust --auth-host=scram-sha-256 >"$dir/initdb.log"
as_pg "$bin/pg_ctl" -D "$dir/data" status >/dev/null 2>&1 || as_pg "$bin/pg_ctl" -D "$dir/data" -l "$dir/pg.log" -w \
  -o "-p $PGPORT -k $dir -c listen_addresses=127.0.0.1 -c unix_socket_permissions=0700" start >/dev/null
export PGOPTIONS="-c client_min_messages=warning"
psql() { as_pg "$bin/psql" -h "$dir" -p "$PGPORT" -v ON_ERROR_STOP=1 -q "$@"; }
lc=${db,,}
psql -U postgres -d postgres <<SQL
drop database if exists "$lc" with (force);
do \$\$ begin if not exists (select from pg_roles where rolname = '$user') then create role "$user" login superuser; end if; end \$\$;
alter role "$user" password '$pass';
create database "$lc" owner "$user";
alter database "$lc" set search_path = dbo, public;
SQL
# compat.sql, then db/schema.sql and db/seed.sql, then every other db/*.sql in name order.
files=("$here/compat.sql" "$root/db/schema.sql" "$root/db/seed.sql")
for f in $(LC_ALL=C ls "$root"/db/*.sql); do case $f in */db/schema.sql|*/db/seed.sql) ;; *) files+=("$f") ;; esac; done
{ cat "${files[@]}"; echo "select sync_identities();"; } | psql -U "$user" -d "$lc" -o /dev/null

exe=$here/bin/Release/SqlServer.exe
if [ ! -f "$exe" ] || [ -n "$(find "$here" -maxdepth 1 -newer "$exe" \( -name '*.cs' -o -name '*.csproj' -o -name App.config \))" ]; then
  dotnet build "$here/SqlServer.csproj" -c Release -nologo -v q --disable-build-servers >"$dir/build.log" 2>&1 || { cat "$dir/build.log" >&2; exit 1; }
fi
SQLSERVER_PGPORT=$PGPORT SQLSERVER_DATABASE=$db SQLSERVER_DBDIR=$root/db setsid nohup mono "$exe" >"$dir/listener.log" 2>&1 </dev/null &
echo $! >"$dir/listener.pid"
for _ in $(seq 150); do up "$SQLSERVER_PORT" && exit 0; sleep 0.2; done
cat "$dir/listener.log" >&2
exit 1
