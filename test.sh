#!/usr/bin/env bash
# Builds every project and runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build DspClient.sln -nologo -v q
cd tests/AppClient.Tests/bin/Debug/net48
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe AppClient.Tests.dll -noshadow -parallel none
