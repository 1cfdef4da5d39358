#!/bin/bash
# Builds and starts the site as start.sh does, checks it over HTTP, stops it.
cd "$(dirname "$0")"
setsid ./start.sh > start.log 2>&1 &
trap "kill -- -$!" EXIT
site=http://127.0.0.1:8080
for i in $(seq 120); do curl -sf $site/ > /dev/null && break; sleep 1; done
passed=0 failed=0
check() { if "$1"; then passed=$((passed+1)); else failed=$((failed+1)); echo "FAILED: $1"; fi; }

home() {
    page=$(curl -sf $site/) && grep -q 'href="/Test"' <<< "$page" && grep -q 'href="/Test/Test2"' <<< "$page"
}

check home
echo "$passed passed, $failed failed"
[ $failed = 0 ]
