#!/usr/bin/env bash
# Builds and starts the program with the stand-ins (stubs/) of the services it calls, on 127.0.0.1.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/ZakladPrzetwarzania.csproj -nologo -v q
python3 stubs/SerwerLicencji/serwer_licencji.py 18081 &
serwery="$!"
python3 stubs/NBP/serwer_nbp.py 18082 &
serwery="$serwery $!"
python3 stubs/UslugiProducenta/serwer_uslug.py 18080 &
serwery="$serwery $!"
python3 stubs/Allegro/serwer_allegro.py 18084 &
serwery="$serwery $!"
mkdir -p src/bin/Debug/net48/BazySQL
python3 stubs/SerwerSQL/serwer_sql.py 18083 src/bin/Debug/net48/BazySQL &
serwery="$serwery $!"
trap 'kill $serwery 2>/dev/null' EXIT
cd src/bin/Debug/net48
MONO_IOMAP=all mono ZakladPrzetwarzania.exe
