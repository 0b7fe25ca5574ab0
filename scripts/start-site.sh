#!/usr/bin/env bash
# Starts the site on 127.0.0.1: PostgreSQL, the database from db/*.sql in order (made anew with --fresh,
# else only where it is missing; its name is WELRIRIX_DBNAME, welririx by default), the build, fastcgi-mono-server4 and nginx in front of it. Prints the URL.
set -euo pipefail
cd "$(dirname "$0")/.."
ROOT=$PWD
PORT=${WELRIRIX_PORT:-8080}
FCGI_PORT=${WELRIRIX_FCGI_PORT:-9000}
DB=${WELRIRIX_DBNAME:-welririx}
export WELRIRIX_DB="Host=127.0.0.1;Port=5432;Username=welririx;Password=welririx;Database=$DB"
RUN=$ROOT/.run
mkdir -p "$RUN/tmp" && chmod 777 "$RUN/tmp"

"$ROOT/scripts/stop-site.sh"

# PostgreSQL and the database.
pg_ctlcluster 15 main start >/dev/null 2>&1 || true
until pg_isready -q -h 127.0.0.1; do sleep 1; done
psql_admin() { su postgres -c "psql -v ON_ERROR_STOP=1 -q $*"; }
if [ "${1:-}" = "--fresh" ] || ! su postgres -c "psql -lqt" | cut -d'|' -f1 | grep -qw "$DB"; then
	psql_admin "-c 'DROP DATABASE IF EXISTS $DB'"
	psql_admin "-tc \"SELECT 1 FROM pg_roles WHERE rolname = 'welririx'\"" | grep -q 1 \
		|| psql_admin "-c \"CREATE ROLE welririx LOGIN PASSWORD 'welririx'\""
	psql_admin "-c 'CREATE DATABASE $DB OWNER welririx'"
	for sql in db/*.sql; do
		PGPASSWORD=welririx psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U welririx -d "$DB" -f "$sql"
	done
fi

# Build.
dotnet build Welririx.AssetManagement.Sewer.csproj -nologo -v q

# Servers.
fastcgi-mono-server4 /applications=/:"$ROOT/web" /socket=tcp:127.0.0.1:$FCGI_PORT >"$RUN/fastcgi.log" 2>&1 &
echo $! >"$RUN/fastcgi.pid"
cat >"$RUN/nginx.conf" <<CONF
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 64; }
http {
	access_log off;
	client_body_temp_path $RUN/tmp/body;
	fastcgi_temp_path $RUN/tmp/fastcgi;
	proxy_temp_path $RUN/tmp/proxy;
	server {
		listen 127.0.0.1:$PORT;
		root $ROOT/web;
		location = / { return 302 /Default.aspx; }
		location / {
			fastcgi_pass 127.0.0.1:$FCGI_PORT;
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
		}
	}
}
CONF
nginx -c "$RUN/nginx.conf" -p "$RUN"
for i in $(seq 1 120); do
	if curl -sf -o /dev/null "http://127.0.0.1:$PORT/Default.aspx"; then
		echo "Site: http://127.0.0.1:$PORT/Default.aspx"
		exit 0
	fi
	sleep 1
done
echo "The site did not answer; see $RUN/fastcgi.log" >&2
exit 1
