#!/bin/bash
# Installs what a new machine lacks, builds, then starts the program in the run environment.
# Arguments go to the program (e.g. a culture name such as "en-US").
set -euo pipefail
cd "$(dirname "$0")"
./test.sh build
exec stubs/runenv.sh mono src/bin/Debug/net48/CreateFolder.exe "$@"
