#!/bin/bash
# Creates (first time) and starts the local MariaDB server that stands in for SQL Server, on 127.0.0.1.
# Usage: bash db/start.sh   Settings: NORTALOR_DB_DIR (data folder, default /tmp/nortalor-db), NORTALOR_DB_PORT (3306),
# NORTALOR_DB_NAME (nortalor). Creates the database from db/schema.sql and db/seed.sql and the user nortalor/nortalor.
set -e
here=$(cd "$(dirname "$0")" && pwd)
dir=${NORTALOR_DB_DIR:-/tmp/nortalor-db}
port=${NORTALOR_DB_PORT:-3306}
name=${NORTALOR_DB_NAME:-nortalor}
sock=$dir/mysqld.sock
flags="--lower-case-table-names=1 --sql-mode=MSSQL --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci --bind-address=127.0.0.1"
if [ ! -d "$dir/data/mysql" ]; then
    mkdir -p "$dir/data"
    mariadb-install-db --no-defaults --user=root --datadir="$dir/data" --lower-case-table-names=1 --auth-root-authentication-method=normal > "$dir/install.log" 2>&1
fi
if ! mariadb-admin --no-defaults --socket="$sock" -uroot ping > /dev/null 2>&1; then
    mariadbd --no-defaults --user=root --datadir="$dir/data" --socket="$sock" --port="$port" --pid-file="$dir/mysqld.pid" \
        --log-error="$dir/error.log" $flags > /dev/null 2>&1 &
    for i in $(seq 60); do
        mariadb-admin --no-defaults --socket="$sock" -uroot ping > /dev/null 2>&1 && break
        sleep 0.5
    done
fi
sql="mariadb --no-defaults --socket=$sock -uroot"
if ! $sql -e "USE \`$name\`" > /dev/null 2>&1; then
    $sql -e "CREATE DATABASE \`$name\`; CREATE USER IF NOT EXISTS 'nortalor'@'127.0.0.1' IDENTIFIED BY 'nortalor';
        GRANT ALL ON *.* TO 'nortalor'@'127.0.0.1'; FLUSH PRIVILEGES;"
    $sql "$name" < "$here/schema.sql"
    $sql "$name" < "$here/seed.sql"
fi
echo "MariaDB on 127.0.0.1:$port, database $name, user nortalor"
