#!/usr/bin/env bash
# Builds BelraTro and the SQL Server stand-in from stubs/, starts the stand-in (a new database on
# its first start), then the program or the tests, and stops the stand-in when they end.
#   ./run.sh               the trip chart (VEHICLETRIPCHARTTIMER)
#   ./run.sh CREATEROUTE   the route screen
#   ./run.sh test          the tests, against a fresh database
set -e
cd "$(dirname "$0")"
dotnet build stubs/SqlServerStandIn -o out/stub -nologo -v q
database=out/belratro.db
if [ "$1" = test ]; then
    database=out/test.db
    rm -f $database
else
    dotnet build src -o out/app -nologo -v q
fi
dotnet out/stub/SqlServerStandIn.dll $database src/App.config db/schema.sql stubs/sample.sql &
stub=$!
trap 'kill $stub' EXIT
port=$(grep -o 'Data Source=[^;]*' src/App.config | cut -d, -f2)
until (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do
    kill -0 $stub
    sleep 0.2
done
if [ "$1" = test ]; then
    dotnet test tests/BelraTro.Tests
else
    mono out/app/BelraTro.exe "$@"
fi
