#!/usr/bin/env bash
# Installs what is missing (Debian's Mono), builds the library, the programs and the tests,
# and runs the tests under Mono with xunit's console runner. Ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xsp4 >/dev/null || need="$need mono-xsp4"
command -v Xvfb >/dev/null || need="$need xvfb"
command -v gcc >/dev/null || need="$need gcc"
if [ -n "$need" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
dotnet build tests/Dorlevel.Tests/Dorlevel.Tests.csproj -nologo -v q -clp:NoSummary
for p in programs/*/*.csproj; do
  [ -e "$p" ] && dotnet build "$p" -nologo -v q -clp:NoSummary
done
# A throwaway PostgreSQL cluster on loopback (PostgreSQL stands in for SQL Server) for the tests that need a
# database: initdb into a temp dir, database dorlevel_test, pg_ctl start on a free port. The tests read
# DORLEVEL_TEST_PG (an Npgsql connection string) and the PG* variables; without them they do not touch a database.
pgbin=""
for d in "$(dirname "$(command -v initdb 2>/dev/null || echo /none/initdb)")" /usr/lib/postgresql/*/bin; do
  if [ -x "$d/initdb" ] && [ -x "$d/pg_ctl" ] && [ -x "$d/postgres" ]; then pgbin="$d"; break; fi
done
if [ -z "$pgbin" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
  pgbin=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1 || true)
fi
pgdir=$(mktemp -d)
pgrun=()
if [ "$(id -u)" = 0 ]; then chown postgres "$pgdir"; pgrun=(runuser -u postgres --); fi
pgport=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
pgstop() { "${pgrun[@]}" "$pgbin/pg_ctl" -D "$pgdir/data" -m immediate stop >/dev/null 2>&1; rm -rf "$pgdir"; }
if "${pgrun[@]}" "$pgbin/initdb" -D "$pgdir/data" -U dorlevel -A trust -E UTF8 --no-locale >"$pgdir/initdb.log" 2>&1 \
   && echo "CREATE DATABASE dorlevel_test" | "${pgrun[@]}" "$pgbin/postgres" --single -D "$pgdir/data" postgres >"$pgdir/create.log" 2>&1 \
   && "${pgrun[@]}" "$pgbin/pg_ctl" -D "$pgdir/data" -l "$pgdir/server.log" -w \
        -o "-p $pgport -k $pgdir -c listen_addresses=127.0.0.1" start >/dev/null; then
  trap pgstop EXIT
  export PGHOST=127.0.0.1 PGPORT=$pgport PGUSER=dorlevel PGDATABASE=dorlevel_test
  export DORLEVEL_TEST_PG="Host=127.0.0.1;Port=$pgport;Database=dorlevel_test;Username=dorlevel"
else
  echo "PostgreSQL could not be started (see $pgdir); the database tests do not run" >&2
fi
# the COM runtime's activation stand-in (stubs/ole32), as web/start.sh builds it and lets the site's host find it
[ stubs/ole32/bin/libole32.so -nt stubs/ole32/ole32.c ] || { mkdir -p stubs/ole32/bin && gcc -shared -fPIC -o stubs/ole32/bin/libole32.so stubs/ole32/ole32.c; }
export LD_LIBRARY_PATH="$PWD/stubs/ole32/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp -d)
set +e
xrun=()
# WinForms job tests (setup wizard) need a display: a virtual one when none is set
if [ -z "${DISPLAY:-}" ] && command -v xvfb-run >/dev/null; then xrun=(xvfb-run -a); fi
"${xrun[@]}" mono "$runner" tests/Dorlevel.Tests/bin/Debug/net48/Dorlevel.Tests.dll -noshadow -xml "$out/results.xml" -nologo
rc=$?
set -e
python3 - "$out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find("assembly")
    print("%s passed, %s failed" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors", "0"))))
except Exception as e:
    print("0 passed, 1 failed")
PY
exit $rc
