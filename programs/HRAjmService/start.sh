#!/usr/bin/env bash
# Starts the HR AJM service in console mode on this machine: builds it, writes the registry settings its start reads
# (DorlevelRegistry, package INT: the database user and password), starts PostgreSQL (the HR database, 127.0.0.1:55432,
# the same cluster as web/start.sh) and runs `HRAjmService.exe /console` (net.tcp://127.0.0.1:2023/HRAJMService/) until Enter.
set -euo pipefail
cd "$(dirname "$0")/../.."
state="${DORLEVEL_HR_STATE:-/var/tmp/dorlevel-hr}"
mkdir -p "$state"

command -v mono >/dev/null || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete >/dev/null; }

dotnet build programs/HRAjmService/HRAjmService.csproj -nologo -v q -clp:NoSummary

# setup step: the database user and password that HrAjmConsoleMode reads (HKLM\Software\Dorlevel\9.0\INT)
csharp -e 'using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\Dorlevel\9.0\INT")) { key.SetValue("VeriTabaniKullanicisi", "dorlevel"); key.SetValue("VeriTabaniSifresi", "dorlevel"); }'

# the HR database: PostgreSQL (stands in for SQL Server), cluster kept in $state/pg
pgbin=""
for d in "$(dirname "$(command -v initdb 2>/dev/null || echo /none/initdb)")" /usr/lib/postgresql/*/bin; do
  if [ -x "$d/initdb" ] && [ -x "$d/pg_ctl" ] && [ -x "$d/postgres" ]; then pgbin="$d"; break; fi
done
if [ -z "$pgbin" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
  pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
fi
pgrun=()
if [ "$(id -u)" = 0 ]; then pgrun=(runuser -u postgres --); mkdir -p "$state/pg"; chown postgres "$state/pg"; fi
if [ ! -d "$state/pg/data" ]; then
  "${pgrun[@]}" "$pgbin/initdb" -D "$state/pg/data" -U dorlevel -A trust -E UTF8 --no-locale >"$state/pg/initdb.log"
  echo "CREATE DATABASE dorlevel_hr" | "${pgrun[@]}" "$pgbin/postgres" --single -D "$state/pg/data" postgres >"$state/pg/create.log"
fi
if ! "${pgrun[@]}" "$pgbin/pg_ctl" -D "$state/pg/data" status >/dev/null 2>&1; then
  "${pgrun[@]}" "$pgbin/pg_ctl" -D "$state/pg/data" -l "$state/pg/server.log" -w \
    -o "-p 55432 -k $state/pg -c listen_addresses=127.0.0.1" start >/dev/null
fi

# setup step: the payroll program's data that the jobs' sign-on reads (its users, the session procedure), as web/start.sh
psql -q -h 127.0.0.1 -p 55432 -U dorlevel -d dorlevel_hr -v ON_ERROR_STOP=1 -f web/App_Data/setup.sql >"$state/setup.log"

cd programs/HRAjmService/bin/Debug/net48
exec mono HRAjmService.exe /console
