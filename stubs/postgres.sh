#!/usr/bin/env bash
# Starts the machine's PostgreSQL 15 for the stand-in service, makes the login role and database that the
# App.configs name, and loads src/schema.sql and stubs/Service/log.sql. It can run again.
set -euo pipefail
cd "$(dirname "$0")/.."
# A server may be going down, or have left a stale pid file: start it until it answers.
for try in $(seq 30); do
  pg_isready -q && break
  pg_ctlcluster 15 main start 2>/dev/null || sleep 1
done
as_postgres() { runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 "$@"; }
as_postgres -c "DO \$\$BEGIN CREATE ROLE dashboard LOGIN PASSWORD 'dashboard'; EXCEPTION WHEN duplicate_object THEN NULL; END\$\$;"
as_postgres -tc "SELECT 1 FROM pg_database WHERE datname = 'dashboard'" | grep -q 1 || as_postgres -c "CREATE DATABASE dashboard OWNER dashboard"
for f in src/schema.sql stubs/Service/log.sql; do
  PGPASSWORD=dashboard PGOPTIONS="-c client_min_messages=warning" psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U dashboard -d dashboard -f "$f"
done
