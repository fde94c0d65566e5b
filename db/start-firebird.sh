#!/usr/bin/env bash
# Starts Debian's Firebird server on this machine (SYSDBA password "masterkey", as in the shipped
# .ini files) and makes each database from its schema script when it does not exist yet:
#   /tmp/lorravex.fdb from db/lorravex.sql (delete the file to make it again after a schema change)
set -euo pipefail
cd "$(dirname "$0")"
if ! pgrep -x firebird >/dev/null; then
  echo "ALTER USER SYSDBA PASSWORD 'masterkey';" | isql-fb -q -user SYSDBA /var/lib/firebird/3.0/system/security3.fdb
  /usr/sbin/fbguard -daemon -forever -pidfile /tmp/fbguard.pid
  for i in $(seq 30); do pgrep -x firebird >/dev/null && break; sleep 1; done; sleep 1
fi
for db in lorravex; do
  if [ ! -f /tmp/$db.fdb ]; then
    { echo "CREATE DATABASE 'localhost:/tmp/$db.fdb' USER 'SYSDBA' PASSWORD 'masterkey';"; cat $db.sql; echo "COMMIT;"; } | isql-fb -q
    chmod 666 /tmp/$db.fdb
  fi
done
