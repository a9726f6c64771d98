#!/bin/bash
# Starts TelleRo the way the office runs it, beside the stand-in version server: the program's
# folder gets data/windent.ini (example/windent.ini) and frontend.exe (the stand-in in stubs/frontend);
# the server records what it received in received.jsonl and prints it.
set -e
cd "$(dirname "$0")/../.."
OUT=TelleRo/bin/Debug/net48
dotnet build -v q -nologo TelleRo/TelleRo.csproj
dotnet build -v q -nologo stubs/frontend/frontend.csproj -o stubs/frontend/bin/out
cp stubs/frontend/bin/out/frontend.exe "$OUT/"
mkdir -p "$OUT/data" && cp example/windent.ini "$OUT/data/"
python3 stubs/version-server/version_server.py --port 8765 --out received.jsonl &
SERVER=$!
trap 'kill $SERVER' EXIT
sleep 1
MONO_IOMAP=all mono "$OUT/TelleRo.exe"
