#!/usr/bin/env bash
# Builds WebRank and its tests, loads a fresh webrank_test database and runs the tests under Mono
# and Xvfb. Ends with the line "N passed, N failed"; exits non-zero when a test fails.
set -e
here=$(cd "$(dirname "$0")" && pwd)
source "$here/setup.sh" webrank_test fresh
cd "$here"
dotnet build -v q -nologo tests/WebRank.Tests/WebRank.Tests.csproj
# The runner is copied beside the tests so that Application.StartupPath, which clsAppConfig builds
# its folders on, is the test build's folder, as it is the exe's folder in the program.
out=tests/WebRank.Tests/bin/Debug/net48
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.* "$out/"
mkdir -p "$out/searchengine_icons"
set +e
xvfb-run -a mono "$out/xunit.console.exe" "$out/WebRank.Tests.dll" 2>&1 | tee /tmp/webrank-tests.log
rc=${PIPESTATUS[0]}
set -e
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/webrank-tests.log | tail -1)
read -r total errors failed skipped <<< "$(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')"
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, ${skipped:-0} skipped"
[ -n "$summary" ] && [ "$rc" -eq 0 ]
