#!/usr/bin/env bash
# Builds, starts the stand-ins from stubs/ (SQL Server on 127.0.0.1:1433; the six printers on
# 127.0.0.1 to 127.0.0.6, port 3100, printer 6 with its laser beam off), then the program.
# Without a display the program runs under Xvfb. The stand-ins stop when the program closes.
set -e
cd "$(dirname "$0")"
dotnet build control6Printer.slnx -v q -nologo
out=src/control6Printer/bin/Debug
mono stubs/SqlServerStandIn/bin/Debug/SqlServerStandIn.exe 1433 "$out/DBXiMang.db" "$out/DBXiMang.sql" &
sql=$!
mono stubs/PrinterStandIn/bin/Debug/PrinterStandIn.exe --beam-off 127.0.0.6 127.0.0.1 127.0.0.2 127.0.0.3 127.0.0.4 127.0.0.5 127.0.0.6 &
printers=$!
trap 'kill $sql $printers' EXIT
sleep 1
cd "$out"
if [ -n "$DISPLAY" ]; then
    MONO_IOMAP=all mono control6Printer.exe
else
    MONO_IOMAP=all xvfb-run -a -s "-screen 0 1600x1000x24" mono control6Printer.exe
fi
