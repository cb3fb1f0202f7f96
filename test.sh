#!/bin/sh
# Builds every part and runs all tests under Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build DalnoLio.slnx -c Release
gcc -shared -fPIC -o 001_DalnoLio/bin/ptyshim.so stubs/ptyshim/ptyshim.c -ldl
xvfb-run -a env LD_PRELOAD="$PWD/001_DalnoLio/bin/ptyshim.so" mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    001_DalnoLio/Tests/bin/Release/net48/DalnoLio.Tests.dll \
    002_AxMicrosoftVbeInteropForms/Tests/bin/Release/net48/AxMicrosoftVbeInteropForms.Tests.dll
