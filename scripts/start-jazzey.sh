#!/usr/bin/env bash
# Starts the Jazzey stand-in (stubs/JazzeyService) on http://127.0.0.1:18080/axis2/services/JazzeyWS
# for the external-object connector (022, 038); does nothing if it already answers.
cd "$(dirname "$0")/.."
up() { (exec 3<>/dev/tcp/127.0.0.1/18080) 2>/dev/null; }
up && exit 0
EXE=stubs/JazzeyService/bin/Debug/JazzeyService.exe
[ -f "$EXE" ] || dotnet build stubs/JazzeyService/JazzeyService.csproj -nologo -v q -clp:ErrorsOnly || exit 1
setsid nohup mono "$EXE" 18080 >/tmp/jazzey-service.log 2>&1 < /dev/null &
for i in $(seq 1 30); do up && exit 0; sleep 1; done
echo "JazzeyService did not start (see /tmp/jazzey-service.log)"; exit 1
