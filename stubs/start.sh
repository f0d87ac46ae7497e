#!/usr/bin/env bash
# Starts MpEventReceiver beside its stand-ins (stubs/): the player stand-in, which sends it the
# settings file, and the serial-line stand-in (a socat pty pair; the receiver opens one end as
# COM<port>, and what is written into run/serial-device is what the device sends).
# Usage: bash stubs/start.sh [show|hide] [SETTINGS.xml]   (default: show stubs/settings.xml)
# Under $DISPLAY when it is set, else under Xvfb. The player stand-in's output goes to the
# terminal and to run/player.log; the receiver's log is src/bin/Debug/net48/MpEventReceiver.log.
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
mode=${1:-show}
settings=$(realpath "${2:-$root/stubs/settings.xml}")
app=$root/src/bin/Debug/net48
player=$root/stubs/Player/bin/Debug/net48/Player.exe

if [ -z "${DISPLAY:-}" ]; then
    exec xvfb-run -a -s "-screen 0 1280x1024x24" bash "$0" "$mode" "$settings"
fi
[ -f "$app/MpEventReceiver.exe" ] && [ -f "$app/libuser32.so" ] || dotnet build "$root/src" -v q -nologo
[ -f "$player" ] || dotnet build "$root/stubs/Player" -v q -nologo
mkdir -p "$root/stubs/bin" "$root/run"
[ -f "$root/stubs/bin/libptyshim.so" ] || gcc -shared -fPIC -O2 -o "$root/stubs/bin/libptyshim.so" "$root/stubs/ptyshim.c" -ldl

cd "$root/run"
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap 'exit 1' INT TERM
port=$(sed -n 's:.*<port>[[:space:]]*\([0-9]*\)[[:space:]]*</port>.*:\1:p' "$settings")
if [ -n "$port" ]; then
    rm -f "COM$port" serial-device
    socat pty,raw,echo=0,link="COM$port" pty,raw,echo=0,link=serial-device &
fi
: > player.log
LD_LIBRARY_PATH=$app mono "$player" "$settings" > player.log &
for i in $(seq 150); do grep -q "player ready" player.log && break; sleep 0.2; done
tail -f player.log &
echo "DISPLAY=$DISPLAY; serial line: $root/run/serial-device (COM${port:-: none}); the receiver runs until its window closes or Ctrl-C"
LD_PRELOAD=$root/stubs/bin/libptyshim.so mono "$app/MpEventReceiver.exe" "$mode" &
wait $!
