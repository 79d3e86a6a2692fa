#!/usr/bin/env bash
# Printer stand-in for the printing jobs: a CUPS queue "Arquivo", served by a cupsd of our own on
# the default socket, whose backend writes every job to /tmp/gestor-services/impressao/ (the
# printers of PrinterHlp's PrintDocument under Mono are CUPS queues). Needs the Debian packages
# cups-daemon and cups-client. Idempotent; run as root (the socket is /run/cups/cups.sock).
set -euo pipefail
RUN=/tmp/gestor-services; C=$RUN/cups
lpstat -p Arquivo >/dev/null 2>&1 && exit 0
mkdir -p "$C/spool" "$C/cache" "$C/state" "$C/log" "$C/ppd" "$C/bin/backend" "$C/bin/filter" /run/cups "$RUN/impressao"
chmod 1777 "$RUN/impressao"
ln -sfn /usr/lib/cups/daemon "$C/bin/daemon"
cat >"$C/bin/backend/arquivo" <<'SH'
#!/bin/sh
# CUPS backend: writes the job to a file (no arguments: lists the device).
[ $# -eq 0 ] && { echo 'file arquivo "Unknown" "Arquivo"'; exit 0; }
umask 022
OUT=/tmp/gestor-services/impressao/job-$1.prn
if [ -n "$6" ]; then cat "$6" >"$OUT"; else cat >"$OUT"; fi
SH
chmod 0755 "$C/bin/backend/arquivo"
cat >"$C/cupsd.conf" <<CONF
Listen /run/cups/cups.sock
LogLevel warn
<Location />
  Order allow,deny
  Allow localhost
</Location>
CONF
cat >"$C/cups-files.conf" <<CONF
ServerRoot $C
ServerBin $C/bin
RequestRoot $C/spool
CacheDir $C/cache
StateDir $C/state
AccessLog $C/log/access_log
ErrorLog $C/log/error_log
PageLog $C/log/page_log
CONF
setsid cupsd -c "$C/cupsd.conf" -s "$C/cups-files.conf" </dev/null >"$RUN/cupsd.log" 2>&1
for _ in $(seq 40); do lpstat -r >/dev/null 2>&1 && break; sleep 0.25; done
lpadmin -p Arquivo -E -v arquivo:/ -m raw 2>/dev/null
lpadmin -d Arquivo
