#!/usr/bin/env bash
# Uruchamia w tle stand-in SQL Servera (port 14330, login sa/Demo1234) na podanym katalogu danych,
# z obiektami SQL programu zainstalowanymi w bazie DEMO, i czeka, aż przyjmuje połączenia.
# Dziennik serwera trafia do pliku /tmp/serwer.*.log.
# Użycie: source stubs/SqlServer/serwer.sh <katalog danych>; ustawia SERWER_PID.
if (echo > /dev/tcp/127.0.0.1/14330) 2>/dev/null; then echo "Port 14330 jest zajęty." >&2; return 1; fi
katalog=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
dotnet build "$katalog/SqlServer.csproj" -nologo -v q >/dev/null
dotnet "$katalog/bin/Debug/net10.0/SqlServer.dll" --port 14330 --user sa --password Demo1234 --data "$1" \
    --run DEMO="$katalog/../../src/KomunikacjaZEDI/Sql/KomunikacjaZEDI.sql" > "$(mktemp -t serwer.XXXXXX.log)" 2>&1 &
SERWER_PID=$!
for _ in $(seq 100); do (echo > /dev/tcp/127.0.0.1/14330) 2>/dev/null && break; sleep 0.2; done
