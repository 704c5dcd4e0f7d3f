#!/usr/bin/env bash
# Starts one of the programs: ./run.sh [MainERP | FinancialMain | CommercialERP] (MainERP when none is named).
# First the SQL Server stand-in (stubs/SqlServer/start.sh, which reuses one already running), then the program
# (built first if it is not yet) under the user's display, or under xvfb-run -a when there is no DISPLAY.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
name=${1:-MainERP}
[ $# -eq 0 ] || shift
dir=$(ls -d "$root/$name")
"$root/stubs/SqlServer/start.sh"
exe=$dir/bin/Release/$name.exe
[ -f "$exe" ] || dotnet build "$dir/$name.csproj" -c Release -nologo -v q
export MONO_IOMAP=all
cd "$dir/bin/Release"
if [ -n "${DISPLAY:-}" ]; then exec mono "$exe" "$@"; else exec xvfb-run -a mono "$exe" "$@"; fi
