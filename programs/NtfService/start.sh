#!/usr/bin/env bash
# Starts the notification service in console mode on this machine: builds it and the SSO stand-in, starts PostgreSQL (the
# HR cluster of web/start.sh, 127.0.0.1:55432), saves the service's settings at the SSO stand-in (application 15: the
# database connection; the setup step an administrator does in the SSO settings screen), starts the stand-in unless it
# runs, and runs `Dorlevel.Services.NtfService.exe /console` on the stand-in's global NtfServiceAddr until Enter.
set -euo pipefail
cd "$(dirname "$0")/../.."
state="${DORLEVEL_HR_STATE:-/var/tmp/dorlevel-hr}"
mkdir -p "$state"

dotnet build programs/NtfService/NtfService.csproj -nologo -v q -clp:NoSummary
dotnet build stubs/SsoServiceStandIn/Server/SsoServiceStandIn.csproj -nologo -v q -clp:NoSummary

pgbin=""
for d in "$(dirname "$(command -v initdb 2>/dev/null || echo /none/initdb)")" /usr/lib/postgresql/*/bin; do
  if [ -x "$d/initdb" ] && [ -x "$d/pg_ctl" ] && [ -x "$d/postgres" ]; then pgbin="$d"; break; fi
done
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

# setup step: the NTF settings at the SSO service (NtfSettings of 067, read through SettingsProxy<NtfSettings>, application 15)
sso=stubs/SsoServiceStandIn/Server/bin/Debug/net48
mkdir -p "$sso/AppSettings"
[ -f "$sso/AppSettings/15.json" ] || echo '{"ConnectionString":"Host=127.0.0.1;Port=55432;Database=dorlevel_hr;Username=dorlevel","TurkishConversion":false,"ClientValidationTimeoutSecs":10,"GlobalNtfMsgDelInDays":14}' > "$sso/AppSettings/15.json"
if ! (exec 3<>/dev/tcp/127.0.0.1/2030) 2>/dev/null; then
  (cd "$sso" && exec mono SsoServiceStandIn.exe </dev/null >"$state/sso.log" 2>&1) &
  standin=$!
  trap 'kill $standin 2>/dev/null || true' EXIT
  sleep 3
fi

cd programs/NtfService/bin/Debug/net48
mono Dorlevel.Services.NtfService.exe /console
