#!/usr/bin/env bash
# Starts the local PostgreSQL 15, creates the sytelix role and database and loads the schema, each when missing.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! command -v pg_ctlcluster >/dev/null 2>&1 || ! pg_lsclusters 2>/dev/null | grep -q '^15 '; then
    apt-get update
    apt-get install -y postgresql
fi
pg_ctlcluster 15 main start 2>/dev/null || pg_lsclusters | grep -q '^15 .* online'
as_postgres() { su postgres -c "psql -v ON_ERROR_STOP=1 -tAc \"$1\""; }
[ "$(as_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'sytelix'")" = 1 ] ||
    as_postgres "CREATE ROLE sytelix LOGIN SUPERUSER PASSWORD 'sytelix'"
[ "$(as_postgres "SELECT 1 FROM pg_database WHERE datname = 'sytelix'")" = 1 ] ||
    as_postgres "CREATE DATABASE sytelix OWNER sytelix"
export PGPASSWORD=sytelix
if [ "$(psql -h localhost -U sytelix -d sytelix -tAc "SELECT to_regclass('misunit') IS NOT NULL")" != t ]; then
    psql -q -v ON_ERROR_STOP=1 -h localhost -U sytelix -d sytelix -f src/BrivaTec.Project.LK.Server.SyteLix/Data/schema.sql
fi
