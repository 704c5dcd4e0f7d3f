#!/usr/bin/env bash
# Starts CommercialERP: the SQL Server stand-in (stubs/SqlServer/start.sh, which reuses one already running), then the
# program (built first if it is not yet) under the user's display, or under xvfb-run -a when there is no DISPLAY.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
"$here/../stubs/SqlServer/start.sh"
exe=$here/bin/Release/CommercialERP.exe
[ -f "$exe" ] || dotnet build "$here/CommercialERP.csproj" -c Release -nologo -v q
export MONO_IOMAP=all
cd "$here/bin/Release"
if [ -n "${DISPLAY:-}" ]; then exec mono "$exe" "$@"; else exec xvfb-run -a mono "$exe" "$@"; fi
