#!/usr/bin/env bash
# Uruchamia program pod Mono z tym, czego potrzebuje ze stubs/.
set -euo pipefail
cd "$(dirname "$0")"
exe=src/KomunikacjaZEDI/bin/Debug/net48/KomunikacjaZEDI.exe
[ -f "$exe" ] || dotnet build src/KomunikacjaZEDI/KomunikacjaZEDI.csproj -nologo -v q
# stand-in SQL Servera z bazą demonstracyjną (dane w .dane/), jeżeli jeszcze nie działa
if ! (echo > /dev/tcp/127.0.0.1/14330) 2>/dev/null; then
    source stubs/SqlServer/serwer.sh .dane
fi
export MONO_IOMAP=all
mono "$exe" "$@"
