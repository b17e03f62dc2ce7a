#!/usr/bin/env bash
# Brings up the PostgreSQL that stands in for SQL Server: installs Debian's package if absent,
# starts it, creates the role and database that appsettings.json names and applies schema.sql.
set -e
cd "$(dirname "$0")"
if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
if [ -z "$(pg_lsclusters -h)" ]; then
    pg_createcluster "$(ls /usr/lib/postgresql | sort -n | tail -1)" main
fi
pg_lsclusters -h | while read -r version cluster port status rest; do
    [ "$status" = online ] || pg_ctlcluster "$version" "$cluster" start
done
as_postgres() { su postgres -c "psql -v ON_ERROR_STOP=1 -qAt $*"; }
[ "$(as_postgres "-c \"SELECT 1 FROM pg_roles WHERE rolname = 'seltavex'\"")" = 1 ] ||
    as_postgres "-c \"CREATE ROLE seltavex LOGIN PASSWORD 'seltavex'\""
[ "$(as_postgres "-c \"SELECT 1 FROM pg_database WHERE datname = 'seltavex'\"")" = 1 ] ||
    as_postgres "-c \"CREATE DATABASE seltavex OWNER seltavex\""
PGPASSWORD=seltavex PGOPTIONS="-c client_min_messages=warning" psql -v ON_ERROR_STOP=1 -q -h localhost -U seltavex -d seltavex -f schema.sql
