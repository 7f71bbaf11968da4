#!/usr/bin/env bash
# Builds the program and its tests, then runs every test under mono in a virtual X display.
set -o pipefail
cd "$(dirname "$0")"
dotnet build tests/BELVEVIK.Tests.csproj -nologo -v q || exit 1
out=$(mktemp)
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/Debug/net48/BELVEVIK.Tests.dll -noshadow -parallel none 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
sum=$(grep -E "^=== TEST EXECUTION SUMMARY|Total: [0-9]+" "$out" | tail -1)
total=$(echo "$sum" | sed -nE 's/.*Total: ([0-9]+).*/\1/p'); failed=$(echo "$sum" | sed -nE 's/.*Failed: ([0-9]+).*/\1/p'); skipped=$(echo "$sum" | sed -nE 's/.*Skipped: ([0-9]+).*/\1/p')
echo "$(( ${total:-0} - ${failed:-0} - ${skipped:-0} )) passed, ${failed:-0} failed"
[ -n "$total" ] && [ "$rc" -eq 0 ]
