#!/bin/bash
# Creates the role and the database that the program's config names, and loads the schema into it.
set -e
cd "$(dirname "$0")"
DB=${VDENT_DB:-VDent_DB}
admin() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q "$@"; }
admin -c "DROP DATABASE IF EXISTS \"$DB\";"
admin -tc "SELECT 1 FROM pg_roles WHERE rolname = 'vdent'" | grep -q 1 || admin -c "CREATE ROLE vdent LOGIN PASSWORD 'vdent';"
admin -c "CREATE DATABASE \"$DB\" OWNER vdent;"
for f in tables.sql ef_tables.sql views.sql ef_views.sql procedures.sql; do
  if [ -f "$f" ]; then PGPASSWORD=vdent psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U vdent -d "$DB" -f "$f"; fi
done
echo "database $DB ready"
