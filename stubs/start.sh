#!/usr/bin/env bash
# Starts the tool against the device stand-in in one step: builds the tool, the event pump and
# the pseudo-terminal shim, makes the serial line (two linked pseudo-terminals), starts the
# device on one end and the tool, through the pump's launcher, in the current folder.
# Arguments go to the device: --config FILE (a file saved by the tool), --password PW.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
line=$(mktemp -d "${TMPDIR:-/tmp}/cyreria-line.XXXXXX")

dotnet build "$root/src" -nologo -v q
dotnet build "$root/stubs/SerialPump" -nologo -v q
gcc -shared -fPIC -o "$root/stubs/pty/libptyioctl.so" "$root/stubs/pty/ptyioctl.c" -ldl

socat pty,raw,echo=0,link="$line/device" pty,raw,echo=0,link="$line/tool" &
socat=$!
trap 'kill $socat $device 2>/dev/null || true' EXIT
for _ in $(seq 50); do [ -e "$line/tool" ] && [ -e "$line/device" ] && break; sleep 0.1; done
python3 "$root/stubs/device/device.py" "$line/device" "$@" > "$line/device.log" 2>&1 &
device=$!

echo "Serial port to pick in Start > COM Settings: $line/tool"
echo "The device prints what it receives to: $line/device.log"
MONO_IOMAP=all LD_PRELOAD="$root/stubs/pty/libptyioctl.so" \
    mono "$root/stubs/SerialPump/bin/Debug/net48/SerialPump.exe" "$root/src/bin/Debug/net48/CyreRia.exe"
