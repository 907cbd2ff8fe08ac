#!/bin/bash
# Sourced by test.sh and start.sh: installs what a fresh machine lacks, starts a private
# MariaDB (data outside git) and Xvfb, and loads db/schema.sql into a new database.
set -e
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
DBDIR="${SKYERP_DBDIR:-/tmp/skyerp-mariadb}"
DBPORT="${SKYERP_DBPORT:-3307}"
DBSOCK="$DBDIR/mysqld.sock"
DBNAME="${SKYERP_DB:-skyerp}"
export DISPLAY="${DISPLAY:-:99}"
export MONO_IOMAP=all

need=""
command -v mono >/dev/null || need="$need mono-devel"
command -v mariadbd >/dev/null || need="$need mariadb-server"
command -v Xvfb >/dev/null || need="$need xvfb"
# a font with Chinese glyphs, else every label and message is drawn as boxes
fc-list :lang=zh 2>/dev/null | grep -q . || need="$need fonts-wqy-microhei"
command -v dotnet >/dev/null || { echo "the .NET SDK is required" >&2; exit 1; }
if [ -n "$need" ]; then
  apt-get update -q >/dev/null
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need >/dev/null
fi

if ! mariadb-admin --socket="$DBSOCK" -uroot ping >/dev/null 2>&1; then
  if [ ! -d "$DBDIR/data/mysql" ]; then
    mkdir -p "$DBDIR/data"
    mariadb-install-db --user=root --datadir="$DBDIR/data" --auth-root-authentication-method=normal >/dev/null
  fi
  mariadbd --user=root --datadir="$DBDIR/data" --socket="$DBSOCK" --port="$DBPORT" \
    --bind-address=127.0.0.1 --lower-case-table-names=1 --sql-mode=MSSQL \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    --pid-file="$DBDIR/mysqld.pid" --log-error="$DBDIR/error.log" --skip-log-bin >/dev/null 2>&1 &
  for i in $(seq 1 60); do mariadb-admin --socket="$DBSOCK" -uroot ping >/dev/null 2>&1 && break; sleep 1; done
fi
# test.sh asks for a fresh database (SKYERP_FRESH=1); start.sh keeps an existing one.
if [ "${SKYERP_FRESH:-0}" = 1 ] || ! mariadb --socket="$DBSOCK" -uroot -e "use $DBNAME" 2>/dev/null; then
  mariadb --socket="$DBSOCK" -uroot -e "DROP DATABASE IF EXISTS $DBNAME; CREATE DATABASE $DBNAME CHARACTER SET utf8mb4;
    CREATE USER IF NOT EXISTS 'sky'@'127.0.0.1' IDENTIFIED BY 'sky'; GRANT ALL ON $DBNAME.* TO 'sky'@'127.0.0.1';"
  mariadb --socket="$DBSOCK" -uroot --default-character-set=utf8mb4 "$DBNAME" < "$ROOT/db/schema.sql"
fi

if ! xdpyinfo -display "$DISPLAY" >/dev/null 2>&1 && ! pgrep -f "Xvfb $DISPLAY" >/dev/null; then
  Xvfb "$DISPLAY" -screen 0 1280x1024x24 >/dev/null 2>&1 &
  for i in $(seq 1 20); do [ -S "/tmp/.X11-unix/X${DISPLAY#:}" ] && break; sleep 0.5; done
fi

# Upload receiver for document attachments (SERVER_URL in App.config), see stubs/fileserver.
if ! (exec 3<>/dev/tcp/127.0.0.1/8765) 2>/dev/null; then
  nohup python3 "$ROOT/stubs/fileserver/fileserver.py" 8765 >/dev/null 2>&1 &
  sleep 0.5
fi
