#!/usr/bin/env bash
# Starts iCare against the stand-in RPMS server: builds if needed, starts the server on a free loopback port
# (its data, and every change made through iCare, kept in $ICARE_DATA), writes the connection spec that points
# iCare at it, and starts iCare.exe on the display (under xvfb-run when there is none).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# The build puts bin/ under $ICARE_OUT when that is set (Directory.Build.props).
exe=${ICARE_OUT:+$ICARE_OUT/bin/iCare}
exe=${exe:-GalvoZa.iCare/bin}/Debug/net48/iCare.exe
server=${ICARE_OUT:+$ICARE_OUT/bin/RpmsServer}
server=${server:-stubs/RpmsServer/bin}/Debug/net48/RpmsServer.exe
[ -f "$exe" ] && [ -f "$server" ] || dotnet build iCare.sln -v q -nologo -clp:NoSummary
port=${ICARE_PORT:-$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')}
data=${ICARE_DATA:-$HOME/.local/share/icare-rpms-data}
mono "$server" "$port" "$data" &
server_pid=$!
trap 'kill $server_pid 2>/dev/null' EXIT
for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/"$port") 2>/dev/null && break; sleep 0.2; done
config=${XDG_CONFIG_HOME:-$HOME/.config}/GalvoZa/iCare
mkdir -p "$config"
cat > "$config/ConnectionSpecs.user.xml" <<SPEC
<ConnectionSpecs><ConnectionSpec Name="Stand-in RPMS server" Server="127.0.0.1" Port="$port" NameSpace="TEST" UseWindowsAuthentication="false" IsDefault="true" /></ConnectionSpecs>
SPEC
if [ -n "${DISPLAY:-}" ]; then mono "$exe" "$@"; else xvfb-run -a -s "-screen 0 1920x1200x24" mono "$exe" "$@"; fi
