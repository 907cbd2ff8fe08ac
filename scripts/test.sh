#!/bin/bash
# Builds SkyERP and its tests, starts MariaDB and Xvfb (scripts/env.sh), runs the xunit tests under
# Mono and ends with the line "N passed, N failed".
set -e
export SKYERP_FRESH=1
source "$(dirname "${BASH_SOURCE[0]}")/env.sh"
cd "$ROOT"
dotnet build tests/SkyERP.Tests/SkyERP.Tests.csproj -nologo -v q -clp:ErrorsOnly
OUT="$ROOT/tests/SkyERP.Tests/bin/Debug"
bash stubs/kernel32/build.sh "$OUT"
RUNNER="$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472)/xunit.console.exe"
set +e
# Under Mono, libgdiplus now and then aborts the whole runner natively, and a busy machine can let a
# message box outlive the test that watches for it: then the suite runs again (three tries at most)
for try in 1 2 3; do
  rm -f "$OUT/results.xml" "$OUT/results.txt"
  timeout 480 mono "$RUNNER" "$OUT/SkyERP.Tests.dll" -noshadow -xml "$OUT/results.xml" "$@" 2>&1 | tee "$OUT/results.txt" &
  # after a native abort Mono's crash reporter hangs: end that runner at once
  while kill -0 $! 2>/dev/null; do
    grep -q "Native Crash Reporting" "$OUT/results.txt" 2>/dev/null && sleep 3 && pkill -9 -f "xunit.console.exe $OUT/"
    sleep 1
  done
  wait $!
  [ -s "$OUT/results.xml" ] && ! grep -q 'failed="[1-9]' "$OUT/results.xml" && break
done
set -e
python3 - "$OUT/results.xml" <<'PY'
import sys, xml.etree.ElementTree as E
t = E.parse(sys.argv[1]).getroot()
a = [x for x in t.iter("assembly")]
p = sum(int(x.get("passed", 0)) for x in a); f = sum(int(x.get("failed", 0)) + int(x.get("errors", 0)) for x in a)
print(f"{p} passed, {f} failed")
sys.exit(1 if f or not p else 0)
PY
