#!/usr/bin/env bash
# Sets up the PostgreSQL databases of the TALVIRIX Reader on this machine (run as root; safe to run again):
# starts the PostgreSQL cluster (creating one when there is none), creates the role and the databases
# when missing and loads their schemas:
#   talvirix, talvirix_test               <- DatabaseAccess/sql/dbTALVIRIX.sql (the reader's own database)
#   talvirix_bridge, talvirix_bridge_test <- stubs/bridge-db/bridge.sql (stand-in of the measuring system's)
# The programs' config files (app.config) name these databases in their connection strings.
set -euo pipefail
cd "$(dirname "$0")/.."

ROLE=${TALVIRIX_DB_USER:-talvirix}
PASSWORD=${TALVIRIX_DB_PASSWORD:-talvirix}

command -v pg_lsclusters >/dev/null || { echo "PostgreSQL is not installed (apt-get install postgresql)"; exit 1; }
version=$(ls /usr/lib/postgresql | sort -V | tail -1)
if ! pg_lsclusters -h | awk '{print $1" "$2}' | grep -q "^$version main$"; then
  pg_createcluster "$version" main >/dev/null
fi
if ! pg_lsclusters -h | awk -v v="$version" '$1==v && $2=="main" {print $4}' | grep -q online; then
  pg_ctlcluster "$version" main start
fi

psql_as_postgres() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qAt "$@"; }
for i in $(seq 1 30); do psql_as_postgres -c "SELECT 1" >/dev/null 2>&1 && break; sleep 1; done

if [ -z "$(psql_as_postgres -c "SELECT 1 FROM pg_roles WHERE rolname = '$ROLE'")" ]; then
  psql_as_postgres -c "CREATE ROLE \"$ROLE\" LOGIN PASSWORD '$PASSWORD'"
fi

load() { # database schema-file
  if [ -z "$(psql_as_postgres -c "SELECT 1 FROM pg_database WHERE datname = '$1'")" ]; then
    psql_as_postgres -c "CREATE DATABASE \"$1\" OWNER \"$ROLE\""
  fi
  PGOPTIONS="-c client_min_messages=warning" PGPASSWORD="$PASSWORD" psql -h localhost -U "$ROLE" -d "$1" -v ON_ERROR_STOP=1 -q -f "$2" >/dev/null
}
load talvirix DatabaseAccess/sql/dbTALVIRIX.sql
load talvirix_test DatabaseAccess/sql/dbTALVIRIX.sql
load talvirix_bridge stubs/bridge-db/bridge.sql
load talvirix_bridge_test stubs/bridge-db/bridge.sql
echo "databases ready: talvirix, talvirix_bridge (and *_test) on localhost:5432, role $ROLE"
