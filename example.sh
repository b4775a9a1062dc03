#!/usr/bin/env bash
# Starts the shop's API server stand-in, then Framework's example (examples/Framework) on the Android
# stand-in: ./example.sh [url] [photo]. The example reaches the server through HTTP_PROXY.
set -e
cd "$(dirname "$0")"
port=${PORT:-8765}
dotnet build -v q -nologo -clp:ErrorsOnly DORBEREL.sln
dotnet run --no-build --project stubs/ShopServer "$port" &
server=$!
trap 'kill $server' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do sleep 0.2; done
HTTP_PROXY=http://127.0.0.1:$port dotnet run --no-build --project examples/Framework \
  "${1:-https://mobile.shop.example/}" "${2:-002_DORBEREL/Resources/drawable/icon.png}"
