#!/bin/bash
# Creates the role and the database that the program's config names, and loads the schema into it.
set -e
cd "$(dirname "$0")"
admin() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q "$@"; }
admin -c "DROP DATABASE IF EXISTS \"VDent_DB\";"
admin -c "DROP ROLE IF EXISTS vdent;"
admin -c "CREATE ROLE vdent LOGIN PASSWORD 'vdent';"
admin -c "CREATE DATABASE \"VDent_DB\" OWNER vdent;"
for f in tables.sql views.sql procedures.sql; do
  [ -f "$f" ] && PGPASSWORD=vdent psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U vdent -d VDent_DB -f "$f"
done
echo "database VDent_DB ready"
