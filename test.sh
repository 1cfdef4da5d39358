#!/bin/bash
# Builds and starts the site as start.sh does, checks it over HTTP, stops it.
cd "$(dirname "$0")"
setsid ./start.sh > start.log 2>&1 &
trap "kill -- -$!" EXIT
site=http://127.0.0.1:8080
for i in $(seq 120); do curl -sf $site/ > /dev/null && break; sleep 1; done
passed=0 failed=0
jar=$(mktemp)
post() { curl -s -b $jar -c $jar -o /dev/null -w '%{http_code} %{redirect_url}' -d "$2" $site$1; }
chosen() { curl -s -b $jar -c $jar $site$1 | grep -o 'data-chosen="[^"]*"'; }
check() { if "$1"; then passed=$((passed+1)); else failed=$((failed+1)); echo "FAILED: $1"; fi; }

home() {
    page=$(curl -sf $site/) && grep -q 'href="/Test"' <<< "$page" && grep -q 'href="/Test/Test2"' <<< "$page"
}

# Picks follow GetList order, unknown and repeated ids add nothing; TempData is read once.
index_round_trip() {
    [ "$(post /Test 'SelectedItems=3&SelectedItems=9&SelectedItems=1&SelectedItems=3')" = "302 $site/Test" ] &&
    [ "$(chosen /Test)" = 'data-chosen="1,3"' ] && [ "$(chosen /Test)" = 'data-chosen=""' ] &&
    post /Test SelectedItems=3 > /dev/null && post /Test '' > /dev/null && [ "$(chosen /Test)" = 'data-chosen=""' ]
}

test2_passes_ids_through() {
    [ "$(post /Test/Test2 'SelectedItems=3&SelectedItems=9')" = "302 $site/Test/Test2" ] &&
    [ "$(chosen /Test/Test2)" = 'data-chosen="3,9"' ]
}

get_lists_items() {
    [ "$(curl -s $site/Test/_Get)" = '[{"Id":"1","Desc":"Item1"},{"Id":"2","Desc":"Item2"},{"Id":"3","Desc":"Item3"}]' ]
}

for test in home index_round_trip test2_passes_ids_through get_lists_items; do check $test; done
echo "$passed passed, $failed failed"
[ $failed = 0 ]
