#!/usr/bin/env bash
# Steps shared by start.sh and test.sh (sourced): installs what this machine lacks, builds the
# stand-ins in stubs/ and the project given as $1, and sets the environment Mono runs it in.
root=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)

missing=()
command -v mono >/dev/null || missing+=(mono-complete)
command -v xvfb-run >/dev/null || missing+=(xvfb)
command -v xauth >/dev/null || missing+=(xauth)
command -v gcc >/dev/null || missing+=(gcc)
if [ ${#missing[@]} -gt 0 ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null || exit 1
fi

mkdir -p "$root/stubs/bin"
gcc -shared -fPIC -o "$root/stubs/bin/libkernel32.so" "$root/stubs/kernel32.c" || exit 1
dotnet build -nologo -v q "$root/stubs/mono-webkit/mono-webkit.csproj" -o "$root/stubs/bin" >/dev/null || exit 1
dotnet build -nologo -v q "$1" || exit 1

export MONO_IOMAP=all
# a folder watcher that, as on Windows, does not take a read for a change
export MONO_MANAGED_WATCHER=1
export MONO_BROWSER_ENGINE=webkit
export MONO_PATH="$root/stubs/bin${MONO_PATH:+:$MONO_PATH}"
export LD_LIBRARY_PATH="$root/stubs/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export PATH="$root/stubs/shell:$PATH"
