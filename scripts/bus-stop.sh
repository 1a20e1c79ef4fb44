#!/bin/bash
# Stops the stand-in RS-485 bus started by bus-start.sh (FlexDevice and socat, by their saved
# pids) and removes the pty links. Does nothing harmful when no bus runs.
set -uo pipefail

DIR="${FLEX_BUS_DIR:-/tmp/flexbus}"
PORT="${FLEX_PORT:-/dev/ttyUSB9}"
if [ -f "$DIR/port" ]; then
    PORT="$(cat "$DIR/port")"
fi

stop_pid()
{
    local file="$1" name="$2" pid i
    [ -f "$file" ] || return 0
    pid="$(cat "$file")"
    rm -f "$file"
    # Only a process of ours: the pid may have been reused since.
    if [ -n "$pid" ] && grep -qa "$name" "/proc/$pid/cmdline" 2> /dev/null; then
        kill "$pid" 2> /dev/null
        for i in $(seq 1 50); do
            kill -0 "$pid" 2> /dev/null || return 0
            sleep 0.1
        done
        kill -9 "$pid" 2> /dev/null
    fi
    return 0
}

stop_pid "$DIR/flexdevice.pid" FlexDevice
stop_pid "$DIR/socat.pid" socat

# socat removes its links when it ends; remove any it left (symlinks only, never a real device).
for link in "$PORT" "$DIR/device"; do
    if [ -L "$link" ]; then
        rm -f "$link"
    fi
done
rm -f "$DIR/port" "$DIR/env"
echo "bus-stop: bus stopped"
