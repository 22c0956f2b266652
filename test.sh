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
[ "${1:-}" = build ] && exit 0

runner="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
stubs/runenv.sh mono "$runner" tests/CreateFolder.Tests/bin/Debug/net48/CreateFolder.Tests.dll -noshadow -parallel none
