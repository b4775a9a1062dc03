#!/usr/bin/env bash
# Starts the shop's API server stand-in, then Framework's example (examples/Framework) on the Android
# stand-in: ./example.sh [url] [photo]. The example reaches the server through HTTP_PROXY (start.sh).
exec "$(dirname "$0")/start.sh" examples/Framework \
  "${1:-https://mobile.shop.example/}" "${2:-002_DORBEREL/Resources/drawable/icon.png}"
