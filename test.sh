#!/usr/bin/env bash
# Builds every project and runs the tests under Mono and Xvfb: once against the default simulated
# device (product 51183616), once against product 4278649602 and once with no device.
cd "$(dirname "$0")"
dotnet build DspClient.sln -nologo -v q || exit 1
cd tests/AppClient.Tests/bin/Debug/net48
export MONO_IOMAP=all
# each run starts from a new simulated device: its memory file (SimDsp-<product id>.dat) is removed
run() { rm -f SimDsp-*.dat; xvfb-run -a mono xunit.console.exe AppClient.Tests.dll -noshadow -noappdomain -parallel none "$@"; }
rc=0
run -notrait Product=4278649602 -notrait Product=absent || rc=1
DSP_PRODUCT_ID=4278649602 run -trait Product=4278649602 || rc=1
DSP_ABSENT=1 run -trait Product=absent || rc=1
exit $rc
