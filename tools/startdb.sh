#!/bin/bash
# Start a private MariaDB for the Degree program (unless something already answers on
# 127.0.0.1:3306), let root log in over TCP with the password of the code's connection string
# (Obtatix_SQLHelper: server=localhost;user id=root;password=your_password;database=degreeconfer),
# then load a fresh degreeconfer schema and code table.
# Usage (as root, from anywhere): tools/startdb.sh      data folder: $DEGREE_DB_DIR (default /tmp/degree-mariadb)
set -e
here=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
sql="$here/../003_DegreeLogic/sql"
dir=${DEGREE_DB_DIR:-/tmp/degree-mariadb}
sock="$dir/mysqld.sock"
log="$dir/mariadb.log"
pw=your_password

port_open() { (exec 3<>/dev/tcp/127.0.0.1/3306) 2>/dev/null; }
# run the mariadb client as root: over our socket if our server runs, else over TCP with the password
db() {
    if mariadb --no-defaults --socket="$sock" -uroot -e 'select 1' >/dev/null 2>&1; then
        mariadb --no-defaults --socket="$sock" -uroot --default-character-set=utf8mb4 "$@"
    else
        mariadb --no-defaults -h127.0.0.1 -P3306 -uroot -p"$pw" --default-character-set=utf8mb4 "$@"
    fi
}

if ! port_open; then
    mkdir -p "$dir"
    if [ ! -d "$dir/mysql" ]; then
        echo "initialising $dir"
        mariadb-install-db --no-defaults --basedir=/usr --datadir="$dir" --user=root \
            --skip-test-db >>"$log" 2>&1 || { echo "mariadb-install-db failed, see $log" >&2; exit 1; }
    fi
    echo "starting mariadbd (log: $log)"
    setsid mariadbd --no-defaults --datadir="$dir" --socket="$sock" --port=3306 \
        --bind-address=127.0.0.1 --lower-case-table-names=1 --user=root \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        --pid-file="$dir/mysqld.pid" --log-error="$log" </dev/null >>"$log" 2>&1 &
    for i in $(seq 60); do
        port_open && db -e 'select 1' >/dev/null 2>&1 && break
        kill -0 $! 2>/dev/null || { echo "mariadbd exited, see $log" >&2; exit 1; }
        sleep 1
    done
fi
db -e 'select 1' >/dev/null || { echo "cannot log in as root on 127.0.0.1:3306" >&2; exit 1; }

db <<SQL
ALTER USER root@localhost IDENTIFIED VIA mysql_native_password USING PASSWORD('$pw') OR unix_socket;
CREATE USER IF NOT EXISTS root@'127.0.0.1';
ALTER USER root@'127.0.0.1' IDENTIFIED BY '$pw';
GRANT ALL PRIVILEGES ON *.* TO root@'127.0.0.1' WITH GRANT OPTION;
CREATE USER IF NOT EXISTS root@'%';
ALTER USER root@'%' IDENTIFIED BY '$pw';
GRANT ALL PRIVILEGES ON *.* TO root@'%' WITH GRANT OPTION;
FLUSH PRIVILEGES;
-- the program was written for MySQL 5's default, non-strict sql_mode (it sends '' into numbers and dates)
SET GLOBAL sql_mode='NO_ENGINE_SUBSTITUTION';
SQL

db < "$sql/degreeconfer.sql"
db degreeconfer < "$sql/codetable.sql"
n=$(mariadb --no-defaults -h127.0.0.1 -P3306 -uroot -p"$pw" -N -e 'select count(*) from degreeconfer.codetable')
echo "degreeconfer loaded ($n code rows); connect: mariadb -h127.0.0.1 -uroot -p$pw degreeconfer"
