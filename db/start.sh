#!/usr/bin/env bash
# Starts the MariaDB that stands in for SQL Server here: its own data folder, SQL Server mode,
# loopback only, on the port that src/Pub_Class.ini names. Creates the database and its login and
# loads src/schema.sql, then any SQL files given as arguments. Running it twice is harmless.
set -euo pipefail
here=$(cd "$(dirname "$0")/.." && pwd)
data=${PUB_CONTROL_DB_DIR:-/tmp/pub_control_db}
sock=$data/mysqld.sock
client() { mariadb --socket="$sock" -u root "$@"; }
if ! mariadb-admin --socket="$sock" -u root ping >/dev/null 2>&1; then
  mkdir -p "$data"
  [ -d "$data/db/mysql" ] || mariadb-install-db --no-defaults --datadir="$data/db" --user=root >"$data/install.log" 2>&1
  mariadbd --no-defaults --datadir="$data/db" --socket="$sock" --user=root \
    --bind-address=127.0.0.1 --port=3307 --sql-mode=MSSQL \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci >"$data/server.log" 2>&1 &
  for _ in $(seq 60); do mariadb-admin --socket="$sock" -u root ping >/dev/null 2>&1 && break; sleep 1; done
fi
client -e "create database if not exists pub_control character set utf8mb4;
  create user if not exists 'pub_control'@'localhost' identified by 'pub_control';
  grant all on pub_control.* to 'pub_control'@'localhost';"
for f in "$here/src/schema.sql" "$@"; do client pub_control < "$f"; done
