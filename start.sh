#!/usr/bin/env bash
# Builds the program and the CAD program stand-in, starts the service stand-in, then the program
# with the other stand-ins (stubs/bin) on its PATH. Needs a display (e.g. under Xvfb: DISPLAY=:99).
set -e
cd "$(dirname "$0")"
dotnet build src/evvaRen.csproj -nologo -v q
dotnet build stubs/CadProgram/CadProgram.csproj -nologo -v q
/usr/bin/python3 stubs/server/server.py &
trap "kill $!" EXIT
sleep 1
# Started from its own folder, as Windows starts a program: the sheet templates are opened from there.
cd src/bin/Debug/net48
PATH="$OLDPWD/stubs/bin:$PATH" MONO_IOMAP=all mono evvaRen.exe
