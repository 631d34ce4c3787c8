#!/usr/bin/env bash
# Serves a copy of the built site, with a database of its own, and checks the page's jobs over HTTP.
cd "$(dirname "$0")/.." || exit 2
site=$(mktemp -d)
cp -r src nginx.conf "$site"
rm -f "$site"/src/App_Data/*.db
sqlite3 "$site/src/App_Data/QuasaLia.db" ".read src/App_Data/schema.sql" \
    "insert into Category values (5, null, '科技'), (12, 5, '设计'), (14, 5, '游戏'), (7, null, '公益');"
cd "$site" || exit 2
fastcgi-mono-server4 --applications=/:src --socket=tcp:127.0.0.1:9000 > mono.log 2>&1 & mono=$!
nginx -p "$site" -c nginx.conf 2> nginx.log & nginx=$!
url=http://127.0.0.1:8080/FCategory.aspx
for i in $(seq 30); do curl -sf -o /dev/null -m 60 "$url" && break; sleep 1; done

passed=0 failed=0
check() # name, expected status and Location, query, text the page shows
{
    got=$(curl -s -o page.html -m 60 -w '%{http_code} %{redirect_url}' "$url$3")
    if [ "$got" = "$2" ] && grep -q "$4" page.html; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL $1: got '$got', want '$2'"; fi
}
to=http://127.0.0.1:8080/SCategory.aspx?CategoryID
check "subcategory" "302 $to=12&MainTab=Discover" "?CategoryID=12"
check "main category" "302 $to=12&MainTab=Discover" "?CategoryID=5"
check "main category without children" "302 $to=7&MainTab=Discover" "?CategoryID=7"
check "no CategoryID" "200 " "" "发现英雄之旅 - 启航众筹"

kill $mono $nginx
echo "$passed passed, $failed failed"
[ $failed = 0 ]
