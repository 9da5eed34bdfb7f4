#!/usr/bin/env bash
# Uruchamia program pod Mono z tym, czego potrzebuje ze stubs/.
set -euo pipefail
cd "$(dirname "$0")"
exe=src/KomunikacjaZEDI/bin/Debug/net48/KomunikacjaZEDI.exe
[ -f "$exe" ] || dotnet build src/KomunikacjaZEDI/KomunikacjaZEDI.csproj -nologo -v q
export MONO_IOMAP=all
exec mono "$exe" "$@"
