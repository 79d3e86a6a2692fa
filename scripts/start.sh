#!/usr/bin/env bash
# Starts one of the suite's programs here: the services (scripts/services.sh start: MariaDB, the
# db/ schema, the SQL Server stand-in), the program's Settings.xml beside it (written or completed
# by the stand-in, pointing at 127.0.0.1), then the program under Mono, inside Xvfb when there is
# no display.   Usage: bash scripts/start.sh bin/Gestor.Academia.exe [args...]
set -euo pipefail
[ $# -ge 1 ] || { echo "usage: $0 <program.exe> [args...]" >&2; exit 2; }
EXE=$(realpath "$1"); shift
cd "$(dirname "$0")/.."
bash scripts/services.sh start
mono bin/Gestor.Stubs.SqlServer.exe --settings "$(dirname "$EXE")/Settings.xml"
export MONO_IOMAP=all
# The suite is written for the pt-BR culture (dates typed as dd/MM/yyyy, decimal comma).
export LANG=pt_BR.UTF-8
cd "$(dirname "$EXE")"
if [ -n "${DISPLAY:-}" ]; then exec mono "$EXE" "$@"; else exec xvfb-run -a mono "$EXE" "$@"; fi
