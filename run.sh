#!/usr/bin/env bash
# The User Rights page: bash run.sh install | start | stop | test  (see README.md)
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
SITE=$ROOT/src
RUN=$ROOT/.run
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
URL="http://127.0.0.1:$PORT/Admin/AdminUserRights.aspx"
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1

install() {
    local missing=""
    for package in mono-devel postgresql mono-fastcgi-server4 nginx-light curl; do
        dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
    done
    if [ -n "$missing" ]; then
        apt-get update -qq
        DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing
    fi
}

# Starts PostgreSQL, creates the role and the database, and loads the schema and seed into an empty one.
database() {
    local version
    version=$(ls /etc/postgresql | sort -n | tail -1)
    pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start
    su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname = 'userrights'\"" | grep -q 1 \
        || su postgres -c "psql -qc \"CREATE ROLE userrights LOGIN PASSWORD 'userrights'\""
    su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname = 'userrights'\"" | grep -q 1 \
        || su postgres -c "createdb -O userrights userrights"
    export PGPASSWORD=userrights
    local sql="psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U userrights -d userrights"
    if [ "$($sql -tAc "SELECT to_regclass('usermst') IS NULL")" = t ]; then
        $sql -f "$SITE/App_Data/UserRights.sql" -f "$SITE/App_Data/seed.sql"
    fi
}

stop() {
    for name in nginx fastcgi; do
        if [ -f "$RUN/$name.pid" ]; then
            kill "$(cat "$RUN/$name.pid")" 2>/dev/null || true
            rm -f "$RUN/$name.pid"
        fi
    done
    sleep 1
}

start() {
    dotnet build "$SITE/UserRights.csproj" -nologo -v q
    database
    stop
    mkdir -p "$RUN/tmp"
    nohup fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FASTCGI_PORT \
        >"$RUN/fastcgi.log" 2>&1 </dev/null &
    echo $! >"$RUN/fastcgi.pid"
    cat >"$RUN/nginx.conf" <<CONF
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
    access_log $RUN/nginx-access.log;
    client_body_temp_path $RUN/tmp/body;
    fastcgi_temp_path $RUN/tmp/fastcgi;
    proxy_temp_path $RUN/tmp/proxy;
    uwsgi_temp_path $RUN/tmp/uwsgi;
    scgi_temp_path $RUN/tmp/scgi;
    server {
        listen 127.0.0.1:$PORT;
        root $SITE;
        location / {
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
    nginx -c "$RUN/nginx.conf"
    for _ in $(seq 60); do
        curl -sf -o /dev/null "$URL" && break
        sleep 2
    done
    curl -sf -o /dev/null "$URL" || { echo "the page did not answer; see $RUN/fastcgi.log" >&2; exit 1; }
    echo "User Rights: $URL"
}

case "${1:-}" in
    install) install ;;
    start) start ;;
    stop) stop ;;
    test) install; start; PAGE_URL="$URL" dotnet test "$ROOT/tests/UserRights.Tests" -nologo ;;
    *) echo "usage: bash run.sh install|start|stop|test" >&2; exit 2 ;;
esac
