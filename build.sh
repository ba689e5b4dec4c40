#!/usr/bin/env bash
# ./build.sh          builds the solution (net48 with the dotnet SDK)
# ./build.sh test     builds, then runs the xunit tests under Mono (./build.sh test -class Tests.X: the runner's own filters)
# ./build.sh start    builds, then starts the program under Mono (xvfb-run where there is no display);
#                     ./build.sh start SubirFacturas 2025-01-01 10 (or BackupPartesTrabajo 5) runs that background process
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Solucion.sln -nologo -v q -clp:NoSummary -c Debug

# SQL Server stand-in (stubs/SqlServer) in the background on 127.0.0.1:${SQLSERVER_PORT:-1433}, on fresh
# database files loaded from database/*.sql (in name order) when present; stopped when this script ends.
sqlserver_start() {
  local port="${SQLSERVER_PORT:-1433}" data="${TMPDIR:-/tmp}/sqlserver-standin.$$" log=stubs/SqlServer/bin/sqlserver.log args=()
  for f in database/*.sql; do [ -e "$f" ] && args+=(--load "$f"); done
  dotnet stubs/SqlServer/bin/Debug/SqlServerStandIn.dll --port "$port" --data "$data" --fresh ${args[@]+"${args[@]}"} > "$log" 2>&1 &
  local pid=$!
  trap "kill $pid 2>/dev/null; rm -rf '$data'" EXIT
  for _ in $(seq 150); do
    (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && return 0
    kill -0 $pid 2>/dev/null || break
    sleep 0.2
  done
  echo "SQL Server stand-in did not start ($log):" >&2; tail -5 "$log" >&2
}

case "${1:-}" in
test)
  runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48)/xunit.console.exe
  sqlserver_start
  set +e
  # the screens' tests open forms: on an Xvfb display of their own, whatever DISPLAY says (Xvfb takes a free number and writes it
  # once it takes connections), in the program's Spanish culture (as start); Mono's file dialogs open on the desktop folder and
  # stop on a message where it does not exist: an empty one of the run's own
  disp=$(mktemp) desk=$(mktemp -d)
  Xvfb -displayfd 3 -screen 0 1366x768x24 -nolisten tcp 3>"$disp" >/dev/null 2>&1 &
  xvfb=$!
  for _ in $(seq 600); do [ -s "$disp" ] && break; sleep 0.1; done
  LANG=es_ES.UTF-8 XDG_DESKTOP_DIR="$desk" DISPLAY=":$(cat "$disp")" mono "$runner" tests/bin/Debug/Tests.dll -noshadow -xml tests/bin/results.xml "${@:2}" | tee tests/bin/results.txt
  rc=${PIPESTATUS[0]}
  kill $xvfb; wait $xvfb 2>/dev/null; rm -rf "$disp" "$desk"  # ended (its socket removed) before a next run takes a display
  set -e
  python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/bin/results.xml").getroot().find("assembly")
print("%s passed, %s failed" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors"))))
PY
  exit $rc
  ;;
start)
  # The configuration web server stand-in (stubs/ConfigServer) on 127.0.0.1:${CONFIGSERVER_PORT:-8780} hands out the
  # authorisation connection string; the program reaches it through http_proxy, which Mono's WebClient honours.
  exe=005_CapaPresentacion/bin/Debug/Capa_Presentacion.exe
  if [ ! -f "$exe" ]; then
    echo "$exe was not built." >&2
    exit 1
  fi
  sqlserver_start
  # The blob emulator (stubs/azurite) on 127.0.0.1:10000, in memory: the demo company's AZURE document storage
  # (database/seed.sql), whose container the program's own GestionArchivos.CrearContenedor makes, as registration does.
  [ -d stubs/azurite/node_modules ] || (cd stubs/azurite && npm ci --no-audit --no-fund --loglevel=error)
  node stubs/azurite/node_modules/azurite/dist/src/blob/main.js --blobHost 127.0.0.1 --blobPort 10000 --inMemoryPersistence \
    --silent > stubs/azurite/azurite.log 2>&1 &
  azpid=$!
  for _ in $(seq 50); do (exec 3<>"/dev/tcp/127.0.0.1/10000") 2>/dev/null && break; sleep 0.2; done
  bin=005_CapaPresentacion/bin/Debug
  printf '%s\n' 'using Capa_Negocio; using Capa_Negocio.Administracion; using Capa_Negocio.Documentos;' \
    "Globals.sqlConnAuth = new System.Data.SqlClient.SqlConnection(\"Data Source=127.0.0.1,${SQLSERVER_PORT:-1433};Initial Catalog=Volcano_Auth;User ID=sa;Password=sa\");" \
    'GestionArchivos.CrearContenedor(100, new ConsultaAuth().RecuperaServidorAlmacenamiento(100).Rows[0]["CAD_CONN"].ToString());' \
    | MONO_PATH=$bin csharp -r:$bin/Capa_Negocio.dll -r:System.Data >> stubs/azurite/azurite.log 2>&1
  # The mail server stand-in (stubs/maildev) on 127.0.0.1:${SMTP_PORT:-2525}, the demo company's mail account (database/seed.sql,
  # port 2525), keeping each message it receives as a .eml file in stubs/maildev/mail/
  [ -d stubs/maildev/node_modules ] || (cd stubs/maildev && npm ci --no-audit --no-fund --loglevel=error)
  node stubs/maildev/node_modules/maildev/dist/bin/maildev.js --ip 127.0.0.1 --smtp "${SMTP_PORT:-2525}" --disable-web \
    --mail-directory stubs/maildev/mail --incoming-user demo@example.com --incoming-pass demo > stubs/maildev/maildev.log 2>&1 &
  smtppid=$!
  cfgport="${CONFIGSERVER_PORT:-8780}"
  # HTTPS addresses reach it through the proxy as CONNECT; it answers the web portal's (Globals.UrlBaseVirtualOffice) in TLS with
  # a certificate made here, which the program trusts from a Mono user store of this run's own (XDG_CONFIG_HOME, filled by cert-sync)
  tls="${TMPDIR:-/tmp}/configserver-tls.$$"
  mkdir -p "$tls"
  openssl req -x509 -newkey rsa:2048 -nodes -keyout "$tls/key.pem" -out "$tls/cert.pem" -days 30 -subj "/CN=www.portal.example" \
    -addext "subjectAltName=DNS:www.portal.example" -addext "basicConstraints=critical,CA:TRUE" 2>/dev/null
  openssl pkcs12 -export -in "$tls/cert.pem" -inkey "$tls/key.pem" -out "$tls/cert.pfx" -passout pass: -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
  XDG_CONFIG_HOME="$tls" cert-sync --quiet --user "$tls/cert.pem"
  mono stubs/ConfigServer/bin/Debug/ConfigServerStandIn.exe --port "$cfgport" --cert "$tls/cert.pfx" \
    --conn "Data Source=127.0.0.1,${SQLSERVER_PORT:-1433};Initial Catalog=Volcano_Auth;User ID=sa;Password=sa" \
    > stubs/ConfigServer/bin/configserver.log 2>&1 &
  cfgpid=$!
  for _ in $(seq 50); do (exec 3<>"/dev/tcp/127.0.0.1/$cfgport") 2>/dev/null && break; sleep 0.2; done
  run=(); [ -n "${DISPLAY:-}" ] || run=(xvfb-run -a -s "-screen 0 1366x768x24")
  set +e
  # Mono's file dialogs open on the desktop folder and stop on a message where it does not exist: the home folder then
  [ -d "$HOME/Desktop" ] || export XDG_DESKTOP_DIR="$HOME"
  # under the Spanish culture of its users' machines (dd/MM/yyyy dates, CONFIG.sAppDateFormat): Mono takes it from LANG
  LANG=es_ES.UTF-8 http_proxy="http://127.0.0.1:$cfgport" XDG_CONFIG_HOME="$tls" ${run[@]+"${run[@]}"} mono "$exe" "${@:2}"
  rc=$?
  kill $cfgpid $azpid $smtppid 2>/dev/null
  rm -rf "$tls"
  exit $rc
  ;;
esac
