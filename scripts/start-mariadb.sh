#!/usr/bin/env bash
# Starts a private MariaDB for Kontraktor on 127.0.0.1, creates the database `kontraktor` and its user, and loads the schema.
# Running it again while the server runs is harmless. Data directory: $KONTRAKTOR_DB_DIR (default /tmp/kontraktor-mariadb).
set -euo pipefail
REPO="$(cd "$(dirname "$0")/.." && pwd)"
DIR="${KONTRAKTOR_DB_DIR:-/tmp/kontraktor-mariadb}"
PORT="${KONTRAKTOR_DB_PORT:-3316}"
SOCK="$DIR/mariadb.sock"
SCHEMA="$REPO/005_KontraktorLogika/src/SchematBazyDanych/Skrypty/Skrypt1.sql"
USER_OS="$(id -un)"
sql() { mariadb --no-defaults -uroot --socket="$SOCK" "$@"; }

if ! mariadb-admin --no-defaults -uroot --socket="$SOCK" ping >/dev/null 2>&1; then
  if [ ! -d "$DIR/data/mysql" ]; then
    mkdir -p "$DIR/data"
    mariadb-install-db --no-defaults --datadir="$DIR/data" --user="$USER_OS" --auth-root-authentication-method=normal \
      --lower-case-table-names=1 --skip-test-db >"$DIR/install.log" 2>&1 || { cat "$DIR/install.log"; exit 1; }
  fi
  setsid mariadbd --no-defaults --datadir="$DIR/data" --socket="$SOCK" --pid-file="$DIR/mariadb.pid" --log-error="$DIR/error.log" \
    --user="$USER_OS" --bind-address=127.0.0.1 --port="$PORT" --lower-case-table-names=1 --skip-log-bin \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci </dev/null >/dev/null 2>&1 &
  for i in $(seq 1 60); do
    mariadb-admin --no-defaults -uroot --socket="$SOCK" ping >/dev/null 2>&1 && break
    [ "$i" = 60 ] && { echo "MariaDB did not start; see $DIR/error.log" >&2; tail -20 "$DIR/error.log" >&2; exit 1; }
    sleep 1
  done
fi

sql <<'SQL'
CREATE DATABASE IF NOT EXISTS kontraktor CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'kontraktor'@'127.0.0.1' IDENTIFIED BY 'kontraktor';
CREATE USER IF NOT EXISTS 'kontraktor'@'localhost' IDENTIFIED BY 'kontraktor';
GRANT ALL PRIVILEGES ON *.* TO 'kontraktor'@'127.0.0.1';
GRANT ALL PRIVILEGES ON *.* TO 'kontraktor'@'localhost';
SQL
if [ "$(sql -N -e "SELECT COUNT(*) FROM information_schema.tables WHERE table_schema='kontraktor'")" = 0 ]; then
  sql kontraktor <"$SCHEMA"
fi
echo "Server=127.0.0.1;Port=$PORT;Database=kontraktor;User ID=kontraktor;Password=kontraktor"
