#!/bin/bash
# Starts the web site on http://127.0.0.1:8080: PostgreSQL (database "telvorio"), Mono's web server with the
# site 006_telvorio/src, and nginx in front of it. `start-site.sh stop` stops the web server and nginx.
# SITE_PORT and SITE_DB start another instance beside it (its Web.config must name that port and database).
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
data=/var/tmp/telvorio
port=${SITE_PORT:-8080}
dbname=${SITE_DB:-telvorio}
mkdir -p "$data/mail" "$data/specs"

stop() {
  [ -f "$data/nginx-$port.pid" ] && kill "$(cat "$data/nginx-$port.pid")" 2>/dev/null || true
  [ -f "$data/site-$port.pid" ] && kill "$(cat "$data/site-$port.pid")" 2>/dev/null || true
  rm -f "$data/nginx-$port.pid" "$data/site-$port.pid"
}
if [ "$1" = stop ]; then stop; exit 0; fi

# PostgreSQL: the distribution's cluster, a role and a database for the site.
read -r ver cluster status < <(pg_lsclusters -h | awk '{print $1, $2, $4; exit}')
[ "$status" = online ] || pg_ctlcluster "$ver" "$cluster" start
psql_admin() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtA $*"; }
[ "$(psql_admin "-c \"select 1 from pg_roles where rolname='telvorio'\"")" = 1 ] ||
  psql_admin "-c \"create role telvorio login password 'telvorio'\""
# The code's SQL names tables without their schema, as SQL Server's default schema dbo allows.
psql_admin "-c \"alter role telvorio set search_path = dbo, quaberio, public\""
[ "$(psql_admin "-c \"select 1 from pg_database where datname='$dbname'\"")" = 1 ] ||
  psql_admin "-c \"create database $dbname owner telvorio\""
# The code's SQL assigns integers to bit columns as SQL Server allows (set archived=1): let integer go to boolean
# on assignment in this database.
psql_admin "-d $dbname -c \"update pg_cast set castcontext='a' where castsource='integer'::regtype and casttarget='boolean'::regtype\""

# The schema, its views and the seed that the program needs to start, on a new database.
export PGPASSWORD=telvorio
db() { psql -h 127.0.0.1 -U telvorio -d "$dbname" -v ON_ERROR_STOP=1 -qtA "$@"; }
if [ -z "$(db -c "select to_regclass('quaberio.wr_settings')")" ]; then
  for f in schema views seed; do db -f "$root/004_QuabeRioAppData/$f.sql" > /dev/null; done
fi

# The web site, then nginx in front of it.
stop
cd "$root/006_telvorio/src"
MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$PWD" /socket=tcp:127.0.0.1:$((port + 1000)) \
  > "$data/site-$port.log" 2>&1 &
echo $! > "$data/site-$port.pid"
sed "s/8080/$port/; s/9000/$((port + 1000))/; s/nginx.pid/nginx-$port.pid/" "$root/scripts/nginx.conf" > "$data/nginx-$port.conf"
nginx -c "$data/nginx-$port.conf"
for i in $(seq 1 120); do
  code=$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:$port/ || true)
  [ "$code" != 000 ] && [ "$code" != 502 ] && { echo "site up on http://127.0.0.1:$port/"; exit 0; }
  sleep 1
done
echo "the site did not answer; see $data/site-$port.log" >&2
exit 1
