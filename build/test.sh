#!/usr/bin/env bash
# Installs what is missing (Debian's Mono), builds the library, the programs and the tests,
# and runs the tests under Mono with xunit's console runner. Ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xsp4 >/dev/null || need="$need mono-xsp4"
command -v Xvfb >/dev/null || need="$need xvfb"
if [ -n "$need" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
dotnet build tests/Dorlevel.Tests/Dorlevel.Tests.csproj -nologo -v q -clp:NoSummary
for p in programs/*/*.csproj; do
  [ -e "$p" ] && dotnet build "$p" -nologo -v q -clp:NoSummary
done
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp -d)
set +e
mono "$runner" tests/Dorlevel.Tests/bin/Debug/net48/Dorlevel.Tests.dll -noshadow -xml "$out/results.xml" -nologo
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
