#!/bin/bash
# Builds and runs all tests under Xvfb, with stubs/ first on PATH and the stand-in servers up.
set -e
cd "$(dirname "$0")/.."
bash stubs/servers.sh
dotnet build tests -c Release
packages="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')"
PATH="$PWD/stubs:$PATH" xvfb-run -a -s "-screen 0 1024x768x24" \
    mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
    tests/bin/Release/net48/iKeeperMail.Tests.dll -noshadow "$@"
