#!/usr/bin/env bash
# Installs the Debian packages that are missing, starts PostgreSQL (cluster 15 main) and prepares
# database $1 (default profibiznes) with schema.sql; with --afresh the database is made anew.
set -euo pipefail
cd "$(dirname "$0")"
db=${1:-profibiznes}
missing=$(for p in mono-complete xvfb xauth postgresql python3-aiosmtpd; do dpkg -s $p >/dev/null 2>&1 || echo $p; done)
if [ -n "$missing" ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi
pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
sql() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qAt -c "$1"; }
[ -n "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'profibiznes'")" ] || sql "CREATE ROLE profibiznes LOGIN PASSWORD 'profibiznes'"
[ "${2:-}" != --afresh ] || sql "DROP DATABASE IF EXISTS $db"
if [ -z "$(sql "SELECT 1 FROM pg_database WHERE datname = '$db'")" ]; then
  sql "CREATE DATABASE $db OWNER profibiznes"
  PGPASSWORD=profibiznes psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U profibiznes -d "$db" -f schema.sql
fi
