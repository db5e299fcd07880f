#!/usr/bin/env bash
# Starts the HR web application on this machine: builds the site (web/bin), writes the registry settings the start reads
# (DorlevelRegistry: the database user and password), starts PostgreSQL (the HR database, 127.0.0.1:55432) and the SSO
# stand-in (net.tcp 127.0.0.1:2030) and the NDF management stand-in (127.0.0.1:2042), then serves the site on http://127.0.0.1:${PORT:-8080}/ until Ctrl+C.
set -euo pipefail
cd "$(dirname "$0")/.."
port="${PORT:-8080}"
state="${DORLEVEL_HR_STATE:-/var/tmp/dorlevel-hr}"
mkdir -p "$state"

command -v mono >/dev/null || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete >/dev/null; }
command -v gcc >/dev/null || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq gcc >/dev/null; }

dotnet build programs/HRWeb/HRWeb.csproj -nologo -v q -clp:NoSummary
dotnet build stubs/SsoServiceStandIn/Server/SsoServiceStandIn.csproj -nologo -v q -clp:NoSummary
dotnet build stubs/WebHostStandIn/Server/WebHostStandIn.csproj -nologo -v q -clp:NoSummary
dotnet build stubs/NDFManagementStandIn/Server/NDFManagementStandIn.csproj -nologo -v q -clp:NoSummary

# setup step: the database user and password that NHrApplication.ConfigureDAL reads (HKLM\Software\Dorlevel\9.0\Personel)
csharp -e 'using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\Dorlevel\9.0\Personel")) { key.SetValue("VeriTabaniKullanicisi", "dorlevel"); key.SetValue("VeriTabaniSifresi", "dorlevel"); }'

# setup step: the Windows font that the PDF prints read (C:\WINDOWS\Fonts\cour.ttf, e.g. 052 EPrescriptionController's print);
# under Mono that path names a file in the site's working directory (this folder): Debian's DejaVu Sans Mono stands in for Courier New
[ -e 'C:\WINDOWS\Fonts\cour.ttf' ] || cp /usr/share/fonts/truetype/dejavu/DejaVuSansMono.ttf 'C:\WINDOWS\Fonts\cour.ttf' || true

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

# setup step: the payroll program's data that the sign-on reads (its users, the company, its session procedure): web/App_Data/setup.sql
psql -q -h 127.0.0.1 -p 55432 -U dorlevel -d dorlevel_hr -v ON_ERROR_STOP=1 -f web/App_Data/setup.sql >"$state/setup.log"

# the SSO service: the stand-in, signing in the users of its users.txt
(cd stubs/SsoServiceStandIn/Server/bin/Debug/net48 && exec mono SsoServiceStandIn.exe </dev/null >"$state/sso.log" 2>&1) &
sso=$!
# the NDF management service (NDFManagementServiceURL): the stand-in, serving the form projects of its ndf-projects.json
(cd stubs/NDFManagementStandIn/Server/bin/Debug/net48 && exec mono NDFManagementStandIn.exe </dev/null >"$state/ndf.log" 2>&1) &
ndf=$!
trap 'kill $sso $ndf 2>/dev/null || true' EXIT
sleep 3

# the COM runtime's activation (ole32's CoCreateInstance, which Mono calls for a class made from its class id): its stand-in
# answers that no class is registered, as on Windows without Visio (stubs/ole32)
[ stubs/ole32/bin/libole32.so -nt stubs/ole32/ole32.c ] || { mkdir -p stubs/ole32/bin && gcc -shared -fPIC -o stubs/ole32/bin/libole32.so stubs/ole32/ole32.c; }

# the site (xsp4's options; Debian's xsp4 does not start on Mono 6.8, its stand-in serves the folder)
LD_LIBRARY_PATH="$PWD/stubs/ole32/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}" mono stubs/WebHostStandIn/Server/bin/Debug/net48/WebHostStandIn.exe --root web --port "$port" --address 127.0.0.1
