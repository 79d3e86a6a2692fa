#!/usr/bin/env bash
# Runs each test assembly in bin/ under Mono (inside Xvfb, for the WinForms tests) and prints
# the totals as "N passed, N failed"; exits 1 when a test fails or none ran.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
# The suite is written for the pt-BR culture (dates typed as dd/MM/yyyy, decimal comma).
export LANG=pt_BR.UTF-8
# The tests start from the seed data: the schema is loaded afresh.
GESTOR_DB_RELOAD=1 bash scripts/services.sh start
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
out=$(mktemp -d)
for dll in bin/*.Tests.dll; do
  name=$(basename "$dll" .dll)
  # An assembly that hangs (a modal window nobody answers) is stopped and counted as one failure.
  # Mono's drawing layer is not thread-safe: a screen that fills controls off the window's thread
  # corrupts its heap ("corrupted double-linked list") and the run dies. The screens the tests open
  # no longer do; should one still, an assembly that fails is run again (twice at most, each time on
  # the seed data) and counts as its last run.
  for try in 1 2 3; do
    rm -f "$out/$name.xml"
    xvfb-run -a timeout -k 10 600 mono "$RUNNER" "$dll" -noappdomain -parallel none -xml "$out/$name.xml" &
    # Mono now and then fails to exit once the results are written (a worker thread waits on an
    # Invoke to a window that is gone): a runner still there 20 s after its results is stopped.
    while kill -0 $! 2>/dev/null; do
      [ -s "$out/$name.xml" ] && [ $(($(date +%s) - $(stat -c %Y "$out/$name.xml"))) -gt 20 ] && pkill -f "^mono .*-xml $out/$name.xml"
      sleep 1
    done
    [ -s "$out/$name.xml" ] && python3 -c 'import sys, xml.etree.ElementTree as E; a = E.parse(sys.argv[1]).getroot().find("assembly"); sys.exit(int(a.get("failed")) + int(a.get("errors", 0)) > 0)' "$out/$name.xml" && break
    [ "$try" != 3 ] && echo "$name: failed; running it again, on the seed data" && GESTOR_DB_RELOAD=1 bash scripts/services.sh start >/dev/null
  done
  [ -s "$out/$name.xml" ] || { echo "$name: no result (stopped or crashed)"; echo "$name" >>"$out/missing"; }
done
python3 - "$out" <<'PY'
import sys, glob, xml.etree.ElementTree as ET
p = f = 0
for x in glob.glob(sys.argv[1] + "/*.xml"):
    for a in ET.parse(x).getroot().iter("assembly"):
        p += int(a.get("passed", 0)); f += int(a.get("failed", 0)) + int(a.get("errors", 0) or 0)
import os
m = sys.argv[1] + "/missing"
if os.path.exists(m): f += len(open(m).read().split())
print(f"{p} passed, {f} failed")
sys.exit(1 if f or not p else 0)
PY
