#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:8080: PostgreSQL, fastcgi-mono-server4 and
# nginx. "./site.sh test" runs the tests against it instead of waiting, then stops what it started.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p .run
(cd src && npm install --no-audit --no-fund)
dotnet build src/AlravanMVP.csproj

if ! pg_isready -q -h localhost; then
    service postgresql start
    started_pg=1
fi
until pg_isready -q -h localhost; do sleep 1; done
db() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -tAc "$1"; }
[ "$(db "SELECT 1 FROM pg_roles WHERE rolname = 'alravan'")" = 1 ] || db "CREATE ROLE alravan LOGIN PASSWORD 'alravan'"
[ "$(db "SELECT 1 FROM pg_database WHERE datname = 'alravan'")" = 1 ] || db "CREATE DATABASE alravan OWNER alravan"
PGPASSWORD=alravan PGOPTIONS="-c client_min_messages=warning" psql -q -h localhost -U alravan -d alravan -v ON_ERROR_STOP=1 -f schema.sql

stop()
{
    nginx -p "$PWD/" -c "$PWD/nginx.conf" -s stop || true
    kill "$mono_pid" || true
    [ -z "${started_pg:-}" ] || service postgresql stop
}
fastcgi-mono-server4 --applications=/:"$PWD/src" --socket=tcp:127.0.0.1:9000 > .run/mono.log 2>&1 &
mono_pid=$!
trap stop EXIT
nginx -p "$PWD/" -c "$PWD/nginx.conf" &
until curl -s -o /dev/null http://127.0.0.1:8080/; do sleep 1; done

if [ "${1:-}" = test ]; then
    dotnet test tests
else
    echo "Serving http://127.0.0.1:8080/UI/Pages/Event-Gallery.aspx?EventId=1"
    wait "$mono_pid"
fi
