#!/usr/bin/env bash
# Builds the whole solution and runs every test project under Mono; ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
bash scripts/setup.sh || exit 1
dotnet build Program.sln -nologo -v q -clp:ErrorsOnly || exit 1

export MONO_IOMAP=all
RUNNER=$(ls "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
RESULTS=$(mktemp -d)
# WinForms tests need a display.
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    XVFB_PID=$!
    export DISPLAY=:99
fi
# The web host's file watchers and the services' watchers together pass Linux's default of 128 inotify instances.
sysctl -qw fs.inotify.max_user_instances=1024 2>/dev/null
# The stand-in servers and hosts the tests talk to.
for script in scripts/start-*.sh; do
    bash "$script" || echo "$script failed"
done
for dll in tests/*/bin/Debug/*.Tests.dll; do
    name=$(basename "$dll" .dll)
    timeout 900 mono "$RUNNER" "$dll" -noappdomain -xml "$RESULTS/$name.xml" || echo "$name: runner exited with $?"
    [ -f "$RESULTS/$name.xml" ] || { echo "$name: no results"; touch "$RESULTS/$name.crash"; }
done
[ -n "${XVFB_PID:-}" ] && kill "$XVFB_PID" 2>/dev/null
python3 - "$RESULTS" <<'PY'
import glob, sys, xml.etree.ElementTree as ET
passed = failed = skipped = 0
for f in glob.glob(sys.argv[1] + "/*.xml"):
    for a in ET.parse(f).getroot().iter("assembly"):
        passed += int(a.get("passed", 0)); skipped += int(a.get("skipped", 0))
        failed += int(a.get("failed", 0)) + int(a.get("errors", 0))
failed += len(glob.glob(sys.argv[1] + "/*.crash"))
print(f"{passed} passed, {failed} failed, {skipped} skipped")
sys.exit(1 if failed else 0)
PY
