#!/bin/bash
# Starts the server stand-ins on this machine: the MariaDB database (stubs/db.sql) and a plain HTTP
# file server on 127.0.0.1:8765 serving stubs/www (the update server). Run after the build.
set -e
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/run"
if ! mysqladmin ping --silent 2>/dev/null; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld 2>/dev/null || true
    (mysqld_safe --bind-address=127.0.0.1 > "$here/run/mariadb.log" 2>&1 &)
    for i in $(seq 60); do mysqladmin ping --silent 2>/dev/null && break; sleep 1; done
fi
mysql < "$here/db.sql"
if ! (exec 3<>/dev/tcp/127.0.0.1/8765) 2>/dev/null; then
    (cd "$here/www" && nohup python3 -m http.server 8765 --bind 127.0.0.1 > "$here/run/http.log" 2>&1 &)
    for i in $(seq 20); do (exec 3<>/dev/tcp/127.0.0.1/8765) 2>/dev/null && break; sleep 0.5; done
fi
