#!/bin/bash
# Starts the stand-in RS-485 bus: socat makes a pseudo-terminal pair, one end linked at $FLEX_PORT
# (default /dev/ttyUSB9, where mono's SerialPort.GetPortNames sees it), the other served by
# FlexDevice (stubs/FlexDevice) answering for the Flex modules. Builds the ptyshim preload and
# FlexDevice when needed. Extra arguments go to FlexDevice (e.g. --set 1:i:0xF110=5 --dump FILE -v).
#
#   eval "$(scripts/bus-start.sh [--set U:T:ADDR=V[,V...]]... [--dump FILE])"
#   LD_PRELOAD is then set for mono; scripts/bus-stop.sh ends the bus.
# Only the export line goes to stdout; progress and errors go to stderr.
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
PORT="${FLEX_PORT:-/dev/ttyUSB9}"
DIR="${FLEX_BUS_DIR:-/tmp/flexbus}"
DEVEND="$DIR/device"
UNITS=(1=4005 2=4011 3=4015 4=4019 5=4025 6=4029 7=3015)
SHIM_SRC="$ROOT/stubs/ptyshim/ptyshim.c"
SHIM="$ROOT/stubs/ptyshim/bin/ptyshim.so"
DEVICE_OUT="$ROOT/stubs/FlexDevice/bin/bus"
DEVICE_EXE="$DEVICE_OUT/FlexDevice.exe"

for tool in socat mono gcc dotnet; do
    if ! command -v "$tool" > /dev/null; then
        echo "bus-start: $tool is missing (apt-get install -y socat mono-devel gcc; dotnet SDK)" >&2
        exit 1
    fi
done

"$ROOT/scripts/bus-stop.sh" > /dev/null
mkdir -p "$DIR"

if [ ! -f "$SHIM" ] || [ "$SHIM_SRC" -nt "$SHIM" ]; then
    echo "bus-start: building $SHIM" >&2
    mkdir -p "$(dirname "$SHIM")"
    gcc -Wall -shared -fPIC -o "$SHIM" "$SHIM_SRC" -ldl >&2
fi

if [ ! -f "$DEVICE_EXE" ] || [ -n "$(find "$ROOT/stubs/FlexDevice" "$ROOT/stubs/Modbus" \
        \( -name '*.cs' -o -name '*.csproj' \) -not -path '*/obj/*' -not -path '*/bin/*' -newer "$DEVICE_EXE")" ]; then
    echo "bus-start: building FlexDevice" >&2
    if ! dotnet build "$ROOT/stubs/FlexDevice" -c Release -o "$DEVICE_OUT" -nologo -v q > "$DIR/build.log" 2>&1; then
        cat "$DIR/build.log" >&2
        exit 1
    fi
fi

wait_for()
{
    local what="$1" i
    for i in $(seq 1 100); do
        if eval "$what"; then
            return 0
        fi
        sleep 0.1
    done
    return 1
}

setsid socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$DEVEND" \
    < /dev/null > "$DIR/socat.log" 2>&1 &
echo $! > "$DIR/socat.pid"
echo "$PORT" > "$DIR/port"
if ! wait_for '[ -e "$PORT" ] && [ -e "$DEVEND" ]'; then
    echo "bus-start: socat made no $PORT / $DEVEND" >&2
    cat "$DIR/socat.log" >&2
    exit 1
fi

setsid mono "$DEVICE_EXE" "$DEVEND" "${UNITS[@]}" "$@" < /dev/null > "$DIR/flexdevice.log" 2>&1 &
echo $! > "$DIR/flexdevice.pid"
if ! wait_for 'grep -q "serving" "$DIR/flexdevice.log" || ! kill -0 "$(cat "$DIR/flexdevice.pid")" 2> /dev/null' \
        || ! kill -0 "$(cat "$DIR/flexdevice.pid")" 2> /dev/null; then
    echo "bus-start: FlexDevice did not start" >&2
    cat "$DIR/flexdevice.log" >&2
    "$ROOT/scripts/bus-stop.sh" > /dev/null
    exit 1
fi

echo "export LD_PRELOAD=$SHIM" > "$DIR/env"
echo "bus-start: bus on $PORT (units ${UNITS[*]}), state in $DIR" >&2
cat "$DIR/env"
