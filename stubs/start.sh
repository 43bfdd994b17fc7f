#!/usr/bin/env bash
# The start, as a phone would run the app: stubs/Server (stand-in of the shop backend, the Yandex geosearch API and
# the 3-D Secure pages) on a free loopback port in the background, then stubs/Device (stand-in of the phone) with the
# settings pointing the app at it. The device reads commands from standard input (see stubs/Device/Program.cs), e.g.
#   bash stubs/start.sh            (type commands)      bash stubs/start.sh < session.txt      (replay a session)
# Arguments go to the device; without any, the phone has a location fix at 54.9862 73.3751 (a house in the seed's
# delivery zone). The server's console (the login codes it "sends by SMS") goes to stderr; it stops when the device exits.
set -euo pipefail
cd "$(dirname "$0")/.."
art=${FENVIZA_ARTIFACTS:-/tmp/fenviza-start}
for p in stubs/Server/Server.csproj stubs/Device/Device.csproj; do
  out=$(dotnet build "$p" --artifacts-path "$art" -v q -nologo 2>&1) || { echo "$out" >&2; exit 1; }
done
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
url=http://127.0.0.1:$port/
dotnet "$art/bin/Server/debug/Fenviza.Server.dll" --urls "${url%/}" --Logging:LogLevel:Default Warning >&2 &
server=$!
trap 'kill $server 2>/dev/null; wait $server 2>/dev/null || true' EXIT
for _ in $(seq 200); do (echo >"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.1; done
[ $# -gt 0 ] || set -- --location 54.9862 73.3751
FENVIZA_URI=$url FENVIZA_API_URI=$url FENVIZA_YANDEX_SEARCH_URI=${url}v1/ FENVIZA_CLOUDPAYMENTS_URI=$url dotnet "$art/bin/Device/debug/Fenviza.Device.dll" "$@"
