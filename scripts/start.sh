#!/bin/bash
# Builds SkyERP, starts MariaDB (keeping its data) and, when no display is given, Xvfb; then runs
# the program under Mono.
set -e
source "$(dirname "${BASH_SOURCE[0]}")/env.sh"
cd "$ROOT"
dotnet build src/SkyERP.csproj -nologo -v q -clp:ErrorsOnly
bash stubs/kernel32/build.sh "$ROOT/src/bin/Debug"
cd src/bin/Debug && exec mono SkyERP.exe
