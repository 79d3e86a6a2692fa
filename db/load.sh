#!/usr/bin/env bash
# Loads the suite's database into MariaDB: each SQL Server schema becomes a MariaDB database
# (dropped and created anew), then db/<file>.sql runs in the fixed order below; a missing file is
# skipped. Files are read with sql_mode MSSQL ([bracket] names, 'single-quoted' strings) and
# with their schema as the current database; procedures and functions use DELIMITER //.
# [tempdb] holds the session temporary tables (#name) of the SQL Server stand-in.
# The stand-in logs in as gestor/gestor (the login in the apps' Settings.xml).
# Usage: bash db/load.sh [mariadb client options, e.g. --socket=/run/mysqld/mysqld.sock]
set -euo pipefail
cd "$(dirname "$0")"
SCHEMAS="dbahelper administracao comercial financeiro fitness recepcao sinc telemarketing tempdb"
FILES="dbahelper administracao comercial financeiro fitness_aluno fitness recepcao sinc telemarketing"

{
  for s in $SCHEMAS; do
    echo "DROP DATABASE IF EXISTS \`$s\`; CREATE DATABASE \`$s\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;"
  done
  for h in localhost 127.0.0.1; do
    echo "CREATE USER IF NOT EXISTS 'gestor'@'$h' IDENTIFIED BY 'gestor';"
    for s in $SCHEMAS; do echo "GRANT ALL PRIVILEGES ON \`$s\`.* TO 'gestor'@'$h';"; done
  done
} | mariadb "$@"

for f in $FILES; do
  [ -f "$f.sql" ] || continue
  { echo "SET sql_mode = 'MSSQL'; USE \`${f%_aluno}\`;"; cat "$f.sql"; } | mariadb --default-character-set=utf8mb4 "$@" \
    || { echo "db/load.sh: $f.sql failed" >&2; exit 1; }
done
