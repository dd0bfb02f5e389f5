#!/usr/bin/env bash
# Installs MariaDB when it is missing and starts it when it is not running, gives root@localhost
# the password that ClassConexao names (socket login stays), and loads easy2print.sql.
# Running it again does no harm.
set -e
cd "$(dirname "$0")"
command -v mariadbd >/dev/null || {
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
}
if ! mariadb-admin ping >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    mysqld_safe >/dev/null 2>&1 &
    for i in $(seq 30); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -e "ALTER USER root@localhost IDENTIFIED VIA unix_socket OR mysql_native_password USING PASSWORD('YOUR_PASSWORD');"
mariadb --default-character-set=utf8mb4 < easy2print.sql
