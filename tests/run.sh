#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs all tests under mono (forms under Xvfb).
# Ends with the line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/ZakladPrzetwarzania.Tests -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
wynik=$(mktemp)
xvfb-run -a mono "$runner" tests/ZakladPrzetwarzania.Tests/bin/Debug/net48/ZakladPrzetwarzania.Tests.dll -noshadow -parallel none | tee "$wynik"
rc=${PIPESTATUS[0]}
read -r total failed errors skipped < <(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$wynik" | tail -1 | tr -dc '0-9 ' | awk '{print $1, $3, $2, $4}')
rm -f "$wynik"
total=${total:-0}; failed=$(( ${failed:-0} + ${errors:-0} )); skipped=${skipped:-0}
echo "$(( total - failed - skipped )) passed, $failed failed"
[ "$rc" -eq 0 ] && [ "$total" -gt 0 ]
