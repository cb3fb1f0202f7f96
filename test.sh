#!/bin/sh
# Builds every part and runs all tests under Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build DalnoLio.slnx -c Release
xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    001_DalnoLio/Tests/bin/Release/net48/DalnoLio.Tests.dll
