#!/usr/bin/env bash
# Starts the shop's API server stand-in, then the app on the Android stand-in; type lines to drive it
# (see stubs/AndroidHost/Program.cs). The app reaches the server's https:// hosts (the shop's API and
# WeChat's API hosts) through HTTPS_PROXY, trusting its certificate (SSL_CERT_FILE), and the page's
# http:// URLs (uploads, the APK) through HTTP_PROXY.
# ./start.sh <project> [args] runs that project instead of the app's host (example.sh does).
set -e
cd "$(dirname "$0")"
port=${PORT:-8765}
project=${1:-stubs/AndroidHost}
shift $(($# > 0))
dotnet build -v q -nologo -clp:ErrorsOnly DORBEREL.sln
dotnet run --no-build --project stubs/ShopServer "$port" &
server=$!
trap 'kill $server' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do sleep 0.2; done
HTTP_PROXY=http://127.0.0.1:$port HTTPS_PROXY=http://127.0.0.1:$port SSL_CERT_FILE="$PWD/stubs/ShopServer/data/weixin.pem" \
    dotnet run --no-build --project "$project" -- "$@"
