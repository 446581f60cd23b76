#!/usr/bin/env bash
# Starts spiderWEB 7 under Mono, building it first when needed: ./start.sh [file.sWEB | file.url ...]
# On a machine with no display: xvfb-run -a ./start.sh
here=$(cd "$(dirname "$0")" && pwd)
source "$here/build.sh" "$here/spiderWEB7/spiderWEB7.csproj" >/dev/null || exit 1
exec mono "$here/spiderWEB7/bin/Debug/net48/spiderWEB7.exe" "$@"
