#!/usr/bin/env bash
# Starts the site with start.sh, checks each of its jobs over HTTP and stops the site again.
cd "$(dirname "$0")"
./start.sh > site.log 2>&1 &
site=$!
jar=$(mktemp)
trap 'kill $site; wait $site; rm -f $jar' EXIT
base=http://127.0.0.1:8080
# The first start may install the Debian packages; nginx answers 502 until the FastCGI server is up.
for i in $(seq 900)
do
    kill -0 $site || break
    case $(curl -s -o /dev/null -w '%{http_code}' $base/) in
        000|502) sleep 1 ;;
        *) break ;;
    esac
done

passed=0
failed=0
check()
{
    if "${@:2}"
    then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
        echo "FAIL: $1"
    fi
}
post()
{
    curl -s -b $jar -c $jar "$base/Test/$1" -d "$2"
}

rows=$(post Index_AjaxSelect)
check "grid data" test "$(grep -o '"Id":' <<< "$rows" | wc -l) $(grep -o '"Total":[0-9]*' <<< "$rows")" = '19 "Total":19'

a=11111111-1111-1111-1111-111111111111
b=22222222-2222-2222-2222-222222222222
saved=$(post Index_AjaxEdit "updated[0].Id=$a&updated[0].Column1=3.5&updated[1].Id=$b&updated[1].Column6=abc")
check "batch save" grep -q "{\"Id\":\"$a\",\"Column1\":3.5,.*{\"Id\":\"$b\",.*\"Column6\":null}\],\"Total\":2" <<< "$saved"

# Saves 3,5 in the culture that the session is switched to.
save_comma()
{
    curl -s -b $jar -c $jar -o /dev/null "$base/Test/SwitchCulture?culture=$1"
    post Index_AjaxEdit "updated[0].Id=$a&updated[0].Column1=3,5"
}
check "culture switch" grep -q '"Column1":3.5,' <<< "$(save_comma fr-FR)"
check "unknown culture falls back to en-CA" grep -q '"Column1":null,' <<< "$(save_comma xx-bogus)"

page=$(curl -s -L -b $jar -c $jar "$base/Test/SwitchCulture?culture=fr-FR")
check "grid page" grep -qz 'separator = ",".*"/Test/Index_AjaxEdit".*"/Test/Index_AjaxSelect"' <<< "$page"

check "home page" grep -qz 'Welcome to ASP.NET MVC!.*href="/Home/About".*href="/Test"' <<< "$(curl -s $base/)"
check "about page" grep -q '<h2>About</h2>' <<< "$(curl -s $base/Home/About)"
# The grid's JSON is refused to a GET, so HandleErrorAttribute shows the Error view.
check "error view" grep -q 'an error occurred while processing' <<< "$(curl -s $base/Test/Index_AjaxSelect)"

echo "$passed passed, $failed failed"
[ $failed = 0 ]
