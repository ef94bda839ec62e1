#!/usr/bin/env bash
# Starts this machine's PostgreSQL if it is down, creates the role and database that
# appsettings.json names (once), and loads schema.sql, which keeps the rows already there.
set -euo pipefail
cd "$(dirname "$0")"
as_postgres() { runuser -u postgres -- "$@"; }

pg_isready -q || pg_ctlcluster 15 main start
for i in $(seq 30); do pg_isready -q && break; sleep 1; done

as_postgres psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'valvitec'" | grep -q 1 ||
  as_postgres psql -qc "CREATE ROLE valvitec LOGIN PASSWORD 'valvitec'"
as_postgres psql -tAc "SELECT 1 FROM pg_database WHERE datname = 'valvitec'" | grep -q 1 ||
  as_postgres createdb -O valvitec valvitec

PGPASSWORD=valvitec psql -h 127.0.0.1 -U valvitec -d valvitec -q -v ON_ERROR_STOP=1 -f schema.sql
