#!/bin/bash
# Builds the solution and the tests, then runs the tests (they start the site with scripts/start-site.sh).
# Prints a closing line "N passed, N failed"; exits non-zero when the build or a test fails.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"
dotnet build telvorio.slnx -nologo -v q
dotnet build tests/Telvorio.Tests/Telvorio.Tests.csproj -nologo -v q
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -1)"
set +e
MONO_IOMAP=all mono "$runner" tests/out/Telvorio.Tests.dll -noshadow -parallel none | tee tests/out/result.txt
rc=${PIPESTATUS[0]}
set -e
total=$(grep -oE 'Total: [0-9]+' tests/out/result.txt | tail -1 | grep -oE '[0-9]+')
failed=$(grep -oE 'Failed: [0-9]+' tests/out/result.txt | tail -1 | grep -oE '[0-9]+')
errors=$(grep -oE 'Errors: [0-9]+' tests/out/result.txt | tail -1 | grep -oE '[0-9]+')
skipped=$(grep -oE 'Skipped: [0-9]+' tests/out/result.txt | tail -1 | grep -oE '[0-9]+')
total=${total:-0}; failed=$(( ${failed:-0} + ${errors:-0} )); skipped=${skipped:-0}
echo "$(( total - failed - skipped )) passed, $failed failed"
[ "$rc" = 0 ] && [ "$total" != 0 ]
