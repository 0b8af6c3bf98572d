#!/usr/bin/env bash
# Installs what is missing, starts PostgreSQL, creates the media database if it is not there, builds
# the site and serves it through fastcgi-mono-server4 behind nginx at http://127.0.0.1:8080/.
#   bash run.sh serve   serves until stopped (Ctrl-C)
#   bash run.sh test    serves while the tests run, then stops
set -euo pipefail
cd "$(dirname "$0")"

packages="mono-complete libmono-system-web-mvc3.0-cil mono-fastcgi-server4 nginx-light postgresql"
if ! dpkg -s $packages > /dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $packages > /dev/null
fi

service postgresql start > /dev/null
if ! runuser -u postgres -- psql -tAc "SELECT 1 FROM pg_database WHERE datname = 'media'" | grep -q 1; then
    if ! runuser -u postgres -- psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'media'" | grep -q 1; then
        runuser -u postgres -- psql -q -c "CREATE ROLE media LOGIN PASSWORD 'media'"
    fi
    runuser -u postgres -- psql -q -c "CREATE DATABASE media OWNER media"
    PGPASSWORD=media psql -q -h 127.0.0.1 -U media -d media -f deploy/MediaDB.sql
fi

dotnet build Mvcmediaplayer -nologo -v quiet

fastcgi-mono-server4 /applications=/:"$PWD/Mvcmediaplayer/src" /socket=tcp:127.0.0.1:9000 > deploy/fastcgi.log 2>&1 &
fastcgi=$!
nginx -p "$PWD/" -c deploy/nginx.conf
trap 'nginx -p "$PWD/" -c deploy/nginx.conf -s stop; kill $fastcgi' EXIT
until (echo > /dev/tcp/127.0.0.1/9000) 2> /dev/null; do sleep 1; done

if [ "${1:-serve}" = test ]; then
    dotnet test tests -nologo
else
    echo "Serving http://127.0.0.1:8080/ (Ctrl-C stops)"
    wait $fastcgi
fi
