#!/bin/sh
# Builds the editor and its tests, and runs the tests under Mono on an Xvfb display, with a
# registry of their own. Ends with the line "N passed, N failed".
set -e
root=$(cd "$(dirname "$0")/.." && pwd)

mcs -out:"$root/stubs/se5/se5.exe" "$root/stubs/se5/se5.cs"
dotnet build "$root/tests/Se5Editor.Tests/Se5Editor.Tests.csproj" >"$root/tests/build.log" 2>&1 || { cat "$root/tests/build.log"; exit 1; }

packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
home=$(mktemp -d)
status=0
HOME="$home" MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" \
	mono "$runner" "$root/tests/Se5Editor.Tests/bin/Debug/net48/Se5Editor.Tests.dll" -noshadow "$@" \
	| tee "$root/tests/test.log" || status=1
rm -rf "$home"

summary=$(grep -E 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$root/tests/test.log" | tail -n 1)
[ -n "$summary" ] || { echo "0 passed, 1 failed"; exit 1; }
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed"
[ "$status" -eq 0 ] && [ "$((errors + failed))" -eq 0 ]
