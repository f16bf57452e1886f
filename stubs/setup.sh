#!/usr/bin/env bash
# Installs and starts what the program and its tests need here: Mono, libgdiplus, Xvfb and the
# local PostgreSQL, which stands in for the SQL Server system and project databases and for the
# street's enterprise geodatabase. The databases are created, with schema and demo data, only
# when missing, so that what a run wrote stays for the next run.
set -euo pipefail
cd "$(dirname "$0")/.."

need=()
command -v mono >/dev/null || need+=(mono-complete)
[ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/libgdiplus.so.0 ] || ls /usr/lib/*/libgdiplus.so* >/dev/null 2>&1 || need+=(libgdiplus)
command -v Xvfb >/dev/null || need+=(xvfb)
command -v pg_ctlcluster >/dev/null || need+=(postgresql)
fc-list 2>/dev/null | grep -qi wqy || need+=(fonts-wqy-zenhei)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
export PGOPTIONS="-c client_min_messages=warning"
psql_as() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q "$@"; }
psql_as -tc "select 1 from pg_roles where rolname='echeck'" | grep -q 1 \
  || psql_as -c "create role echeck login password 'echeck'"

create_db() { # name, then the SQL files that fill it
  local db=$1; shift
  psql_as -tc "select 1 from pg_database where datname='$db'" | grep -q 1 && return 0
  psql_as -c "create database $db owner echeck"
  # SQL Server has the schema dbo already; PostgreSQL needs it made.
  PGPASSWORD=echeck psql -v ON_ERROR_STOP=1 -q -h localhost -U echeck -d "$db" -c "create schema if not exists dbo"
  for f in "$@"; do PGPASSWORD=echeck psql -v ON_ERROR_STOP=1 -q -h localhost -U echeck -d "$db" -f "$f"; done
}
create_db echeck_system src/Db/system_schema.sql stubs/data/system.sql
create_db ps2026 src/Db/project_schema.sql stubs/data/project.sql
create_db echeck_street stubs/data/street.sql

# The windows run on the virtual display :99.
pgrep -f "Xvfb :99" >/dev/null || { Xvfb :99 -screen 0 1280x900x24 >/dev/null 2>&1 & sleep 1; }
