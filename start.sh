#!/bin/bash
# Installs what a new machine lacks, builds, then starts the program in the run environment.
# Arguments go to the program (e.g. a culture name such as "en-US").
set -euo pipefail
cd "$(dirname "$0")"
./test.sh build
export DEVICE_STANDIN_CMD="mono $PWD/stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe $PWD/src/bin/Debug/net48/CreateFolder.exe"
exec stubs/runenv.sh mono src/bin/Debug/net48/CreateFolder.exe "$@"
