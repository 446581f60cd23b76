#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb: ./test.sh
here=$(cd "$(dirname "$0")" && pwd)
source "$here/build.sh" "$here/tests/spiderWEB7.Tests.csproj" || exit 1
runner=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
# a home of their own: the settings and the favorites folder start empty
export HOME=$(mktemp -d)
trap 'rm -rf "$HOME"' EXIT
log="$HOME/xunit.log"
xvfb-run -a mono "$runner" "$here/tests/bin/Debug/net48/spiderWEB7.Tests.dll" -parallel none -noappdomain | tee "$log"
status=${PIPESTATUS[0]}
# the closing line: N passed, N failed
awk '/Total:/ { for (i = 1; i < NF; i++) n[$i] = $(i + 1) + 0
  print "tests: " n["Total:"] - n["Errors:"] - n["Failed:"] - n["Skipped:"] " passed, " n["Errors:"] + n["Failed:"] " failed, " n["Skipped:"] " skipped" }' "$log"
exit $status
