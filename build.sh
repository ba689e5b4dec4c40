#!/usr/bin/env bash
# ./build.sh          builds the solution (net48 with the dotnet SDK)
# ./build.sh test     builds, then runs the xunit tests under Mono
# ./build.sh start    builds, then starts the program under Mono (xvfb-run where there is no display)
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Solucion.sln -nologo -v q -clp:NoSummary -c Debug

case "${1:-}" in
test)
  runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48)/xunit.console.exe
  set +e
  mono "$runner" tests/bin/Debug/Tests.dll -noshadow -xml tests/bin/results.xml | tee tests/bin/results.txt
  rc=${PIPESTATUS[0]}
  set -e
  python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/bin/results.xml").getroot().find("assembly")
print("%s passed, %s failed" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors"))))
PY
  exit $rc
  ;;
start)
  echo "The program's start (Program.Main) is not in the build yet." >&2
  exit 1
  ;;
esac
