#!/usr/bin/env bash
# Starts the calendar API stand-in on loopback, then the app's console host against it; stops the server at the end.
set -e
cd "$(dirname "$0")/.."
dotnet build -v q -nologo -clp:NoSummary stubs/NSApiServer && dotnet build -v q -nologo -clp:NoSummary NepalSambat.Droid/NepalSambat.Droid.csproj
port=${NSAPI_PORT:-5080}
dotnet stubs/NSApiServer/bin/Debug/net10.0/NSApiServer.dll serve --port "$port" & server=$!
trap 'kill $server' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do kill -0 $server; sleep 0.2; done
NSAPI_BASE_URL=http://127.0.0.1:$port/ dotnet NepalSambat.Droid/bin/Debug/net10.0/NepalSambat.Droid.dll
