#!/bin/sh
# Creates the server stand-in's PostgreSQL role and databases (zlgl, and zlgl_test for the tests)
# and loads schema.sql into zlgl. Run as root with the cluster started.
cd "$(dirname "$0")"
su postgres -c "psql -tc \"select 1 from pg_roles where rolname='zlgl'\"" | grep -q 1 ||
  su postgres -c "psql -c \"create role zlgl login superuser password 'zlgl'\""
for db in zlgl zlgl_test; do
  su postgres -c "psql -tc \"select 1 from pg_database where datname='$db'\"" | grep -q 1 || su postgres -c "createdb -O zlgl $db"
done
psql -q "postgresql://zlgl:zlgl@localhost/zlgl" -f schema.sql
