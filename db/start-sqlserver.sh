#!/usr/bin/env bash
# Starts Debian's PostgreSQL (user postgres, password "masterkey"), which holds the databases that
# the SQL Server stand-in (stubs/SqlServerTds) serves, and makes each one from its schema script
# when it does not exist yet (drop it to make it again after a schema change):
#   galvolio from db/galvolio.sql
set -euo pipefail
cd "$(dirname "$0")"
read -r versao cluster _ < <(pg_lsclusters -h)
pg_ctlcluster "$versao" "$cluster" start 2>/dev/null || true
su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'masterkey'\""
for db in galvolio; do
  if ! su postgres -c "psql -lqt" | cut -d'|' -f1 | grep -qw $db; then
    su postgres -c "createdb $db"
    su postgres -c "psql -q -v ON_ERROR_STOP=1 -d $db" < $db.sql
  fi
done
