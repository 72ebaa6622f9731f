#!/usr/bin/env bash
# Starts the device stand-in (SensorMonitorStandIn) behind a socat pseudo-terminal at /dev/ttyUSB0,
# then the program on it. Arguments: the addresses the stand-in answers, in hex (default: 0 1).
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/SensorMonitorStandIn > /dev/null
dotnet build src > /dev/null
out=stubs/SensorMonitorStandIn/bin/Debug/net48
socat pty,raw,echo=0,link=/dev/ttyUSB0 "EXEC:mono $out/SensorMonitorStandIn.exe ${*:-0 1}" &
socat_pid=$!
trap 'kill $socat_pid' EXIT
FONTCONFIG_FILE=$PWD/stubs/fonts.conf LD_PRELOAD=$PWD/$out/libptymodem.so mono src/bin/Debug/net48/MonitorForSensorSupportSoftware.exe
