#!/usr/bin/env bash
# Builds the program and its tests, runs them under Mono in a virtual display and prints
# "N passed, N failed" last. Exits non-zero when the build or a test fails.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/belvanor.Tests/belvanor.Tests.csproj -nologo -v quiet
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
# Several forms pump messages on their own threads here; Mono's input-method layer is not safe for that.
export MONO_WINFORMS_XIM_STYLE=disabled
log=$(mktemp)
status=0
timeout 1500 xvfb-run -a -s "-screen 0 1280x800x24" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
	tests/belvanor.Tests/bin/Debug/net48/belvanor.Tests.dll -noshadow -noappdomain -parallel none "$@" 2>&1 | tee "$log" || status=$?
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$log" | tail -1)
rm -f "$log"
if [ -z "$summary" ]; then echo "0 passed, 1 failed"; exit 1; fi
read -r total errors failed skipped <<<"$(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')"
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
[ "$status" -eq 0 ] && [ "$((errors + failed))" -eq 0 ]
