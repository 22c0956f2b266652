#!/bin/bash
# Installs what a new machine lacks, builds everything, then runs every test inside the run
# environment (stubs/runenv.sh). "./test.sh build" stops after the build.
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v Xvfb >/dev/null || need+=(xvfb)
command -v ip >/dev/null || need+=(iproute2)
command -v gcc >/dev/null || need+=(gcc)
if [ ${#need[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

dotnet build tests/CreateFolder.Tests/CreateFolder.Tests.csproj -nologo -v q
dotnet build stubs/DeviceStandIn/DeviceStandIn.csproj -nologo -v q
export DEVICE_STANDIN_CMD="mono $PWD/stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe $PWD/src/bin/Debug/net48/CreateFolder.exe"
if [ "${1:-}" = build ]; then exit 0; fi

runner="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The watchdog ends a run that hangs (Mono's crash reporter can hang after a native crash).
stubs/runenv.sh timeout -k 30 900 mono "$runner" tests/CreateFolder.Tests/bin/Debug/net48/CreateFolder.Tests.dll -noshadow -parallel none
