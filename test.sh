#!/bin/sh
# Builds every assembly into bin/ and runs the xunit tests under Mono inside Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build Hojin30.slnx
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" bin/tests.dll
