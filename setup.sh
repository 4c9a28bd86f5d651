#!/usr/bin/env bash
# Sourced by start.sh and test.sh: starts PostgreSQL, makes the webrank role, and creates and loads
# the database named in $1 from src/schema.sql where it has no tables yet ($2 = fresh drops it first).
# Then builds the stand-in CSV ODBC driver (stubs/TextOdbcDriver) and registers it with unixODBC.
set -e
here=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
db=${1:-webrank}

pg_ctlcluster 15 main start 2>/dev/null || pg_ctlcluster 15 main status >/dev/null
as_postgres() { runuser -u postgres -- "$@"; }
as_postgres psql -qtAc "SELECT 1 FROM pg_roles WHERE rolname='webrank'" | grep -q 1 ||
  as_postgres psql -qc "CREATE ROLE webrank LOGIN PASSWORD 'webrank'"
[ "${2:-}" = fresh ] && as_postgres dropdb --if-exists "$db"
as_postgres psql -qtAc "SELECT 1 FROM pg_database WHERE datname='$db'" | grep -q 1 ||
  as_postgres createdb -O webrank "$db"
if ! PGPASSWORD=webrank psql -h 127.0.0.1 -U webrank -d "$db" -qtAc "SELECT to_regclass('tbluser')" | grep -q tbluser; then
  PGPASSWORD=webrank psql -h 127.0.0.1 -U webrank -d "$db" -q -v ON_ERROR_STOP=1 -f "$here/src/schema.sql"
fi

# CSV import: builds the stand-in for the Windows-only "Microsoft Text Driver (*.txt; *.csv)" and
# registers it with unixODBC under that name (Debian: gcc, unixodbc, unixodbc-dev, odbcinst).
textdriver="$here/stubs/TextOdbcDriver/build/textdriver.so"
if [ ! "$textdriver" -nt "$here/stubs/TextOdbcDriver/textdriver.c" ]; then
  mkdir -p "$(dirname "$textdriver")"
  gcc -shared -fPIC -O2 -o "$textdriver" "$here/stubs/TextOdbcDriver/textdriver.c"
fi
odbcinst -q -d -n "Microsoft Text Driver (*.txt; *.csv)" 2>/dev/null | grep -qxF "Driver=$textdriver" ||
  odbcinst -i -d -r >/dev/null <<ODBCINST
[Microsoft Text Driver (*.txt; *.csv)]
Description=Stand-in CSV driver from stubs/TextOdbcDriver
Driver=$textdriver
ODBCINST
