#!/usr/bin/env bash
# Builds everything, starts the stand-in bus (socat + stubs/FlexDevice), runs the xunit tests under
# Xvfb and mono with the pty shim preloaded, stops the bus and prints "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
export FLEX_PORT="${FLEX_PORT:-/dev/ttyUSB9}"
export FLEX_BUS_DIR="${FLEX_BUS_DIR:-/tmp/flexbus}"
dotnet build tests/FlexOneSet.Tests -v q -nologo || { echo "0 passed, 1 failed"; exit 1; }
eval "$(scripts/bus-start.sh --dump "$FLEX_BUS_DIR/dump.txt" $(cat tests/seeds/*.txt))" || { echo "0 passed, 1 failed"; exit 1; }
trap "scripts/bus-stop.sh > /dev/null" EXIT
log="$FLEX_BUS_DIR/test.log"
xvfb-run -a dotnet test tests/FlexOneSet.Tests --no-build --logger "console;verbosity=normal" "$@" 2>&1 | tee "$log"
passed=$(grep -cE '^\s*Passed ' "$log")
failed=$(grep -cE '^\s*Failed ' "$log")
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$passed" -gt 0 ]
