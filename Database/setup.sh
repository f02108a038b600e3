#!/usr/bin/env bash
# Sets up the back end's PostgreSQL database: installs PostgreSQL only when the machine lacks
# it, starts its cluster, creates the role and the database when missing, and loads the schema
# (which makes its objects anew). Safe to run twice. Run as root.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)

if ! command -v pg_ctlcluster >/dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi

version=$(ls /etc/postgresql | sort -n | tail -n 1)
pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start

as_postgres() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"; }
[ "$(as_postgres -c "SELECT 1 FROM pg_roles WHERE rolname = 'backend'")" = 1 ] \
    || as_postgres -c "CREATE ROLE backend LOGIN PASSWORD 'backend'"
[ "$(as_postgres -c "SELECT 1 FROM pg_database WHERE datname = 'backend'")" = 1 ] \
    || as_postgres -c "CREATE DATABASE backend OWNER backend"

PGPASSWORD=backend PGOPTIONS='-c client_min_messages=warning' \
    psql -h localhost -U backend -d backend -v ON_ERROR_STOP=1 -q -f "$here/schema.sql"
echo "database backend is ready"
