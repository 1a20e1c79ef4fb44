#!/usr/bin/env bash
# Builds everything, starts the stand-in bus (socat + stubs/FlexDevice), runs the xunit tests under
# Xvfb and mono with the pty shim preloaded, stops the bus and prints "N passed, N failed".
# Mono 6.8 now and then aborts or hangs in the test host itself (not in a test): the run is then
# repeated once on a fresh bus.
set -u
cd "$(dirname "$0")/.."
export FLEX_PORT="${FLEX_PORT:-/dev/ttyUSB9}"
export FLEX_BUS_DIR="${FLEX_BUS_DIR:-/tmp/flexbus}"
dotnet build tests/FlexOneSet.Tests -v q -nologo || { echo "0 passed, 1 failed"; exit 1; }
trap "scripts/bus-stop.sh > /dev/null" EXIT
log="$FLEX_BUS_DIR/test.log"
for try in 1 2; do
    eval "$(scripts/bus-start.sh --dump "$FLEX_BUS_DIR/dump.txt" $(cat tests/seeds/*.txt))" || { echo "0 passed, 1 failed"; exit 1; }
    timeout 1800 xvfb-run -a dotnet test tests/FlexOneSet.Tests --no-build --logger "console;verbosity=normal" "$@" 2>&1 | tee "$log"
    grep -q "^Total tests:" "$log" && break
    echo "run.sh: the test host ended without a summary; running the tests once more"
done
passed=$(grep -cE '^\s*Passed ' "$log")
failed=$(grep -cE '^\s*Failed ' "$log")
grep -q "^Total tests:" "$log" || failed=$((failed + 1))
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$passed" -gt 0 ]
