#!/usr/bin/env bash
# Starts the program under Mono against the drive stand-in (stubs/DriveStandIn) on a
# pseudo-terminal pair: type /tmp/servo/program into the port box (串口号).
# Arguments are the stand-in's starting registers, as REGISTER=VALUE (e.g. 306=1 913=1500).
set -e
cd "$(dirname "$0")"
dotnet build src/WindowsFormsApp1.csproj -nologo -v q
dotnet build stubs/DriveStandIn/DriveStandIn.csproj -nologo -v q
mkdir -p /tmp/servo
socat pty,raw,echo=0,link=/tmp/servo/program pty,raw,echo=0,link=/tmp/servo/drive &
socat_pid=$!
trap 'kill $drive_pid $socat_pid 2>/dev/null' EXIT
while [ ! -e /tmp/servo/drive ]; do sleep 0.1; done
# Mono's SerialPort needs the modem-signal stand-in to open a pseudo-terminal.
export LD_PRELOAD=$PWD/src/bin/Debug/net48/libptyserial.so
mono stubs/DriveStandIn/bin/Debug/net48/DriveStandIn.exe /tmp/servo/drive "$@" &
drive_pid=$!
if [ -n "$DISPLAY" ]; then
    mono src/bin/Debug/net48/WindowsFormsApp1.exe
else
    xvfb-run -a -s "-noreset -screen 0 1280x1024x24" mono src/bin/Debug/net48/WindowsFormsApp1.exe
fi
