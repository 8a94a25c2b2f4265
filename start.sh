#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:8080 until stopped.
set -e
cd "$(dirname "$0")"
if ! command -v fastcgi-mono-server4 nginx >/dev/null || [ ! -f /usr/lib/mono/4.5/System.Web.Mvc.dll ]
then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-fastcgi-server4 libmono-system-web-mvc3.0-cil nginx
fi
dotnet build src
trap 'kill $(jobs -p)' EXIT
trap exit INT TERM
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/" -c nginx.conf &
wait -n
