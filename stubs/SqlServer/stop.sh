#!/usr/bin/env bash
# Stops what start.sh started: the TDS listener and the PostgreSQL cluster under $ENTERPRISE_PG.
set -u
dir=${ENTERPRISE_PG:-/tmp/enterprise-pg}
[ -f "$dir/listener.pid" ] && kill "$(cat "$dir/listener.pid")" 2>/dev/null; rm -f "$dir/listener.pid"
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
if [ -f "$dir/data/PG_VERSION" ]; then
  if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$bin/pg_ctl" -D "$dir/data" -m fast stop; else "$bin/pg_ctl" -D "$dir/data" -m fast stop; fi >/dev/null 2>&1
fi
exit 0
