#!/usr/bin/env bash
# End to end: anonymous visitors are sent to sign in; a signed-in user sees the component asked for.
set -euo pipefail
cd "$(dirname "$0")/.."
host=host/Zalvotia.Ics.Production.Web.Weixin.Host
dotnet build $host -v q
tmp=$(mktemp -d)
a=0f8fad5b-d9cb-469f-a165-70867728950e
{ cat schema.sql; echo "INSERT INTO ProductionComponents VALUES ('$a','B-1','Roof beam'),('7c9e6679-7425-40de-944b-e07fc1f90ae7','C-2','Column');"; } | sqlite3 $tmp/p.db
url=http://127.0.0.1:$((20000 + RANDOM % 20000))
(cd $host && exec dotnet bin/Debug/net10.0/$(basename $host).dll --urls $url --ConnectionStrings:Production="Data Source=$tmp/p.db" >$tmp/log) &
pid=$!
trap 'kill $pid; rm -rf $tmp' EXIT
for _ in $(seq 60); do curl -so /dev/null $url && break; sleep 1; done
fail() { echo "FAIL: $1"; cat $tmp/log; echo "0 passed, 1 failed"; exit 1; }
page=/Production/Weixin/Components/Info/Detail?Id=$a
[[ $(curl -so /dev/null -w '%{redirect_url}' $url$page) == $url/Account/Login?* ]] || fail "anonymous visitor not challenged"
html=$(curl -sLb $tmp/c -c $tmp/c -G $url/Account/Login -d userName=alice --data-urlencode returnUrl=$page)
grep -q 'B-1</dt>' <<<"$html" && grep -q 'Roof beam' <<<"$html" && ! grep -q 'C-2' <<<"$html" || fail "wrong component: $html"
grep -q '<a href="/Production/Weixin/Components/Info/Detail" class="active">Component info</a>' <<<"$html" || fail "menu: $html"
grep -q '<h1>Component info</h1>' <<<"$html" || fail "title: $html"
echo "1 passed, 0 failed"
