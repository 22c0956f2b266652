#!/bin/sh
# Builds the wininet stand-in (wininet.c) with gcc into <output dir>/libwininet.so.
# Usage: stubs/wininet/build.sh <output dir>
# src/CreateFolder.csproj runs it on every non-Windows build.
set -e
out="${1:?usage: $0 <output dir>}"
mkdir -p "$out"
exec gcc -shared -fPIC -O2 -Wall -o "$out/libwininet.so" "$(dirname "$0")/wininet.c"
