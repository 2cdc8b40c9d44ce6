#!/bin/bash
# Starts MariaDB on 127.0.0.1 if it isn't running, then creates the database `rentenix`
# and its user if missing (--fresh: drops the database first) and loads every db/*.sql in name order.
# The schema files only create what is missing, so loading them again keeps the data.
set -euo pipefail
cd "$(dirname "$0")"
if ! mariadb-admin ping --silent 2>/dev/null; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld 2>/dev/null || true
  [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql >/dev/null
  (mysqld_safe --user=mysql --bind-address=127.0.0.1 >/dev/null 2>&1 &)
  for i in $(seq 1 60); do mariadb-admin ping --silent 2>/dev/null && break; sleep 1; done
fi
[ "${1:-}" = "--fresh" ] && mariadb -uroot -e 'DROP DATABASE IF EXISTS rentenix'
mariadb -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS rentenix CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'rentenix'@'localhost' IDENTIFIED BY 'rentenix';
CREATE USER IF NOT EXISTS 'rentenix'@'127.0.0.1' IDENTIFIED BY 'rentenix';
GRANT ALL ON *.* TO 'rentenix'@'localhost';
GRANT ALL ON *.* TO 'rentenix'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
for f in *.sql; do
  [ -e "$f" ] && mariadb -uroot rentenix < "$f"
done
echo "MariaDB ready, database rentenix loaded"
