#!/usr/bin/env bash
# Debian packages for running the suite under Mono and Xvfb, and MariaDB for the database stand-in.
set -euo pipefail
PKGS="cups-daemon cups-client mono-devel libmono-system-windows-forms4.0-cil libmono-system-windows-forms-datavisualization4.0a-cil xvfb xauth mariadb-server"
missing=""
for p in $PKGS; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
