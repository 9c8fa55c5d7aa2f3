#!/usr/bin/env bash
# Ends the servers that stubs/start.sh started (file server and website, status port).
run="$(cd "$(dirname "$0")" && pwd)/run"
for pid in "$run"/*.pid; do
    [ -f "$pid" ] && kill "$(cat "$pid")" 2>/dev/null
    rm -f "$pid"
done
exit 0
