#!/usr/bin/env bash
# Starts the SAP system stand-in (stubs/SapSystem) on 127.0.0.1:3300 (SYSNR 00) for the SolMan configurator
# and service; idempotent.
cd "$(dirname "$0")/.."
if (exec 3<>/dev/tcp/127.0.0.1/3300) 2>/dev/null; then exit 0; fi
[ -f stubs/SapSystem/bin/Debug/SapSystem.exe ] || dotnet build stubs/SapSystem/SapSystem.csproj >/dev/null
nohup mono stubs/SapSystem/bin/Debug/SapSystem.exe stubs/SapSystem/bin/Debug/sapsystem.xml 0 >/tmp/sapsystem.log 2>&1 &
for i in $(seq 1 30); do
  if (exec 3<>/dev/tcp/127.0.0.1/3300) 2>/dev/null; then exit 0; fi
  sleep 1
done
echo "SAP system stand-in did not start" >&2; exit 1
