#!/usr/bin/env bash
# Starts or stops the services the suite needs here:
#   start: MariaDB (started if it isn't running, its data directory created if missing), the
#          db/ schema (loaded again whenever db/ changed, or always with GESTOR_DB_RELOAD=1), the SQL Server stand-in
#          (stubs/SqlServer, built into bin/) on 127.0.0.1:1433, and bin/Settings.xml (written, or
#          completed with keys it lacks), and the GatewayWsv web-service stand-in (stubs/GatewayWsv)
#          on 127.0.0.1:8085 with its data in /tmp/gestor-services/gatewaywsv, and the printer stand-in
#          (stubs/Printer: a CUPS queue writing each job to /tmp/gestor-services/impressao), and the
#          turnstile stand-in (stubs/Turnstile) on 127.0.0.1:3000, where the seed's INNER_* parameters
#          point Acesso: a line written to /tmp/gestor-services/catraca.in is typed at the turnstile,
#          and what Acesso sends it (RELEASE, DENY) is logged in /tmp/gestor-services/catraca.log;
#          the same stand-in as the face reader (--face) on 127.0.0.1:3001, a line written to
#          /tmp/gestor-services/facial.in being a recognised face id, its log in facial.log;
#          and Academia's contract template (src/Templates) in the storage's templates folder.
#   stop:  the stand-ins and the MariaDB this script started.
# Idempotent; needs no input. Logs in /tmp/gestor-services/.
set -euo pipefail
cd "$(dirname "$0")/.."
RUN=/tmp/gestor-services
TDS_PORT=${GESTOR_TDS_PORT:-1433}
mkdir -p "$RUN"
if [ "$(id -u)" = 0 ]; then
  DATADIR=/var/lib/mysql; SOCKDIR=/run/mysqld; USEROPT=--user=mysql
else
  DATADIR=$RUN/mariadb; SOCKDIR=$RUN; USEROPT=
fi
SOCK=$SOCKDIR/mysqld.sock
DB=(--socket="$SOCK" -uroot)

mariadb_up() { mariadb-admin "${DB[@]}" --connect-timeout=2 ping >/dev/null 2>&1; }
tds_up() { (exec 3<>"/dev/tcp/127.0.0.1/$TDS_PORT") 2>/dev/null; }
wsv_up() { (exec 3<>"/dev/tcp/127.0.0.1/8085") 2>/dev/null; }
catraca_up() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

start_mariadb() {
  mariadb_up && return 0
  mkdir -p "$SOCKDIR" "$DATADIR"
  [ -n "$USEROPT" ] && chown mysql:mysql "$SOCKDIR" "$DATADIR"
  if [ ! -d "$DATADIR/mysql" ]; then
    mariadb-install-db $USEROPT --datadir="$DATADIR" --auth-root-authentication-method=socket >"$RUN/install-db.log" 2>&1
  fi
  setsid mariadbd $USEROPT --datadir="$DATADIR" --socket="$SOCK" --pid-file="$SOCKDIR/mysqld.pid" \
    --port=3306 --bind-address=127.0.0.1 </dev/null >"$RUN/mariadb.log" 2>&1 &
  touch "$RUN/mariadb.started"
  for _ in $(seq 60); do mariadb_up && return 0; sleep 0.5; done
  echo "services.sh: MariaDB did not start (see $RUN/mariadb.log)" >&2; exit 1
}

load_db() {
  local sum marker="$DATADIR/gestor-db.sha1"
  sum=$(cat db/load.sh db/*.sql 2>/dev/null | sha1sum | cut -d' ' -f1)
  [ -z "${GESTOR_DB_RELOAD:-}" ] && [ -f "$marker" ] && [ "$(cat "$marker")" = "$sum" ] && return 0
  bash db/load.sh "${DB[@]}"
  # The NFS-e stand-ins' test notes (stubs/NFSeX/Prefeitura.cs) go with the data they were issued for.
  rm -rf /tmp/gestor-nfse
  echo "$sum" >"$marker"
}

start_tds() {
  tds_up && return 0
  [ -f bin/Gestor.Stubs.SqlServer.exe ] || dotnet build stubs/SqlServer/Gestor.Stubs.SqlServer.csproj -v q -clp:ErrorsOnly >/dev/null
  setsid mono bin/Gestor.Stubs.SqlServer.exe "$TDS_PORT" </dev/null >"$RUN/tds.log" 2>&1 &
  echo $! >"$RUN/tds.pid"
  for _ in $(seq 60); do tds_up && return 0; sleep 0.5; done
  echo "services.sh: the SQL Server stand-in did not start (see $RUN/tds.log)" >&2; exit 1
}

# --versao: the version of the suite built in bin/ (its Core's, which the apps report), so the
# update check (Ferramentas › Atualização) has the published version to compare with.
start_wsv() {
  wsv_up && return 0
  local versao
  versao=$(ikdasm bin/Gestor.Library.Core.dll | awk '/^\.assembly Gestor/ {a=1} a && /\.ver/ && !v {v=$2; gsub(":", ".", v)} END {print v}')
  setsid mono bin/GatewayWsv.exe --porta 8085 --dados "$RUN/gatewaywsv" --versao "$versao" </dev/null >"$RUN/gatewaywsv.log" 2>&1 &
  echo $! >"$RUN/gatewaywsv.pid"
  for _ in $(seq 60); do wsv_up && return 0; sleep 0.5; done
  echo "services.sh: the GatewayWsv stand-in did not start (see $RUN/gatewaywsv.log)" >&2; exit 1
}

# Its input is a fifo held open for reading and writing, so each writer's end is no end of input.
# start_catraca NAME PORT [--face]: the turnstile (catraca, 3000) or the face reader (facial, 3001).
start_catraca() {
  catraca_up "$2" && return 0
  [ -p "$RUN/$1.in" ] || { rm -f "$RUN/$1.in"; mkfifo "$RUN/$1.in"; }
  setsid mono bin/Gestor.Stubs.Turnstile.exe --porta "$2" ${3:-} <>"$RUN/$1.in" >"$RUN/$1.log" 2>&1 &
  echo $! >"$RUN/$1.pid"
  for _ in $(seq 60); do catraca_up "$2" && return 0; sleep 0.5; done
  echo "services.sh: the $1 stand-in did not start (see $RUN/$1.log)" >&2; exit 1
}

case "${1:-}" in
  start)
    start_mariadb
    load_db
    start_tds
    start_wsv
    start_catraca catraca 3000
    start_catraca facial 3001 --face
    bash stubs/Printer/printer.sh
    mono bin/Gestor.Stubs.SqlServer.exe --settings bin/Settings.xml
    mkdir -p "${TMPDIR:-/tmp}/gestor/storage/templates"
    cp -u Briviza.Gestor.Desktop.Academia/src/Templates/*.docx "${TMPDIR:-/tmp}/gestor/storage/templates/"
    ;;
  stop)
    for s in tds gatewaywsv catraca facial; do
      if [ -f "$RUN/$s.pid" ]; then kill "$(cat "$RUN/$s.pid")" 2>/dev/null || true; rm -f "$RUN/$s.pid"; fi
    done
    if [ -f "$RUN/mariadb.started" ]; then mariadb-admin "${DB[@]}" shutdown 2>/dev/null || true; rm -f "$RUN/mariadb.started"; fi
    ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
