#!/bin/bash
# Starts Tidstagning under Mono with the relay board stand-in (stubs/) on /dev/ttyUSB0.
# Without a display it runs under xvfb-run, with openbox to maximize the window.
set -e
cd "$(dirname "$0")"
config="${XDG_CONFIG_HOME:-$HOME/.config}/user-dirs.dirs"
[ -f "$config" ] && . "$config"
desktop="${XDG_DESKTOP_DIR:-$HOME/Desktop}/Tidstagning"
mkdir -p "$desktop"
cp -n src/Tidstagning/Data/*.txt "$desktop/"
dotnet build -v q src/Tidstagning/Tidstagning.csproj
gcc -shared -fPIC -o stubs/tiocm_shim.so stubs/tiocm_shim.c -ldl
python3 stubs/relay_board.py /dev/ttyUSB0 &
board=$!
trap 'kill $board' EXIT
sleep 1
run="LD_PRELOAD=$PWD/stubs/tiocm_shim.so exec mono src/Tidstagning/bin/Debug/net48/Tidstagning.exe"
if [ -n "$DISPLAY" ]; then sh -c "$run"; else xvfb-run -a sh -c "openbox & $run"; fi
