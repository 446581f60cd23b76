#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb: ./test.sh
here=$(cd "$(dirname "$0")" && pwd)
source "$here/build.sh" "$here/tests/spiderWEB7.Tests.csproj" || exit 1
runner=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
# a home of their own: the settings and the favorites folder start empty
export HOME=$(mktemp -d)
xvfb-run -a mono "$runner" "$here/tests/bin/Debug/net48/spiderWEB7.Tests.dll" -parallel none -noappdomain
