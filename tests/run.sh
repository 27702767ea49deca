#!/usr/bin/env bash
# Bouwt het programma, de stand-in van de certificaatserver en de tests, en draait de tests onder
# Xvfb terwijl de stand-in luistert. Ruimt de stand-in, Xvfb en de build-servers op.
set -euo pipefail
cd "$(dirname "$0")/.."
export MSBUILDDISABLENODEREUSE=1 DOTNET_NOLOGO=1 DOTNET_CLI_TELEMETRY_OPTOUT=1
archief=$(mktemp -d)
server=
trap 'kill $server 2>/dev/null || true; dotnet build-server shutdown >/dev/null 2>&1 || true; rm -rf "$archief"' EXIT
dotnet build stubs/CertServer
dotnet build tests/Dorviren.CertInstallatie.Tests
dotnet stubs/CertServer/bin/Debug/net10.0/CertServer.dll & server=$!
for _ in $(seq 50); do (exec 3<>/dev/tcp/localhost/5080) 2>/dev/null && break; sleep 0.2; done
# Mono's certificaatarchief (CurrentUser\My) van de tests staat in een eigen, tijdelijke map.
XDG_CONFIG_HOME="$archief" xvfb-run -a -s "-screen 0 1024x768x24" dotnet test tests/Dorviren.CertInstallatie.Tests --no-build
