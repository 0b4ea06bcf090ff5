#!/usr/bin/env bash
# Starts a fresh MariaDB for pump_station on 127.0.0.1:3306, with its data outside the repo,
# and loads db/pump_station.sql. Run again to start over from the seed.
set -e
dir=${PUMP_DB_DIR:-/tmp/pump_station_db}
sock=$dir/mysqld.sock
if [ -f "$dir/mysqld.pid" ]; then
    pid=$(cat "$dir/mysqld.pid")
    if kill "$pid" 2>/dev/null; then
        while kill -0 "$pid" 2>/dev/null; do sleep 0.5; done
    fi
fi
rm -rf "$dir"
mkdir -p "$dir"
mariadb-install-db --no-defaults --auth-root-authentication-method=normal --user=root --datadir="$dir/data" >"$dir/install.log"
setsid mariadbd --no-defaults --datadir="$dir/data" --socket="$sock" --pid-file="$dir/mysqld.pid" \
    --port=3306 --bind-address=127.0.0.1 --user=root >"$dir/mysqld.log" 2>&1 < /dev/null &
for i in $(seq 60); do
    mariadb-admin --no-defaults -S "$sock" -uroot ping >/dev/null 2>&1 && break
    sleep 1
done
mariadb --no-defaults -S "$sock" -uroot <<SQL
DELETE FROM mysql.global_priv WHERE User = '';
FLUSH PRIVILEGES;
CREATE DATABASE pump_station CHARACTER SET utf8mb4;
CREATE USER 'pump_station'@'%' IDENTIFIED BY 'pumpe_station';
GRANT ALL ON pump_station.* TO 'pump_station'@'%';
SQL
mariadb --no-defaults -S "$sock" -uroot pump_station < "$(dirname "$0")/pump_station.sql"
echo "MariaDB is up on 127.0.0.1:3306 (data in $dir)"
