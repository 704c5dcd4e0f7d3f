#!/usr/bin/env bash
# Builds every part of Enterprise.sln; `./build.sh test` then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Enterprise.sln -c Release -nologo -v q
[ "${1:-}" = test ] || exit 0
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
out=$(mktemp)
status=0
xvfb-run -a mono "$runner" tests/Enterprise.Tests/bin/Release/Enterprise.Tests.dll -noshadow -parallel none 2>&1 | tee "$out" || status=$?
# The plain closing line: "N passed, N failed".
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$out" |
  awk '{printf "%d passed, %d failed, %d skipped\n", $1-$2-$3-$4, $2+$3, $4}'
rm -f "$out"
exit $status
