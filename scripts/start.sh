#!/usr/bin/env bash
# Starts FlexOneSet against the stand-in bus: builds the program, starts socat + stubs/FlexDevice
# (port link $FLEX_PORT, default /dev/ttyUSB9), runs the program under mono with the pty shim
# preloaded, and stops the bus when the window closes. Extra arguments go to FlexDevice (--set ...).
# With a real RS-485 adapter run the program alone: mono src/bin/Debug/net48/FlexOneSet.exe
set -eu
cd "$(dirname "$0")/.."
dotnet build src/FlexOneSet.csproj -v q -nologo
eval "$(scripts/bus-start.sh "$@")"
trap "scripts/bus-stop.sh > /dev/null" EXIT
mono src/bin/Debug/net48/FlexOneSet.exe
