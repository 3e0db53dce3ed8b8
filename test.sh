#!/usr/bin/env bash
# Builds every project and runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build DspClient.sln -nologo -v q
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
  tests/AppClient.Tests/bin/Debug/net48/AppClient.Tests.dll -noshadow
