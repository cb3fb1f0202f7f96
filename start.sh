#!/bin/sh
# Starts DalnoLio. Makes an empty database from schema.sql when there is none.
set -e
cd "$(dirname "$0")"
app=001_DalnoLio/bin/Release/net48
[ -f $app/DalnoLio.exe ] || dotnet build DalnoLio.slnx -c Release
[ -f $app/DalnoLio.db ] || sqlite3 $app/DalnoLio.db < 001_DalnoLio/schema.sql
# The virtual serial line of the meter stand-in (stubs/meter) needs the pty shim preloaded.
shim=001_DalnoLio/bin/ptyshim.so
[ -f $shim ] || gcc -shared -fPIC -o $shim stubs/ptyshim/ptyshim.c -ldl
LD_PRELOAD=$PWD/$shim exec mono $app/DalnoLio.exe
