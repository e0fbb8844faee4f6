#!/bin/sh
# Starts the device stand-in behind a socat pseudo-terminal pair whose program end is /dev/ttyUSB0.
# Usage: stubs/Device/run.sh [product id, default 61843] [learn window s] [mixer inputs]
cd "$(dirname "$0")"
dotnet build -nologo -v q Device.csproj > /dev/null || exit 1
rm -f /tmp/dsp-dev; socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link=/tmp/dsp-dev &
trap 'kill $! 2>/dev/null' EXIT INT TERM
while [ ! -e /tmp/dsp-dev ]; do sleep 0.1; done
mono bin/Debug/net48/Device.exe /tmp/dsp-dev "${1:-61843}" ${2:+"$2"} ${3:+"$3"}
