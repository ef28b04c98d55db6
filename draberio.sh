#!/usr/bin/env bash
# Draberio's one command: ./draberio.sh start | stop | test
#   start  installs what is missing, builds, starts PostgreSQL, the SMTP stand-in, fastcgi-mono-server4
#          and nginx on http://127.0.0.1:8080/, and stops them again on Ctrl-C
#   stop   stops what a start left running
#   test   the same set-up with the site in the background, then the xunit tests under Mono
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$(pwd)
RUN=$ROOT/.run
WEB=$ROOT/Draberio/Web
export MONO_IOMAP=all

install_missing() {
    local missing=""
    for package in mono-complete mono-fastcgi-server4 nginx-light postgresql curl; do
        dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
    done
    if [ -n "$missing" ]; then
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
    fi
    dotnet build Draberio.slnx -nologo -v q
}

start_database() {
    service postgresql start
    local sql="su postgres -c"
    if [ -z "$($sql "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname = 'draberio'\"")" ]; then
        $sql "psql -c \"CREATE ROLE draberio LOGIN PASSWORD 'draberio'\""
    fi
    if [ -z "$($sql "psql -tAc \"SELECT 1 FROM pg_database WHERE datname = 'draberio'\"")" ]; then
        $sql "createdb -O draberio draberio"
        PGPASSWORD=draberio psql -h 127.0.0.1 -U draberio -d draberio -v ON_ERROR_STOP=1 -q \
            -f Draberio.DataController/Draberio.sql
    fi
}

stop_site() {
    for name in nginx fastcgi smtp; do
        [ -f "$RUN/$name.pid" ] || continue
        local pid
        pid=$(cat "$RUN/$name.pid")
        kill "$pid" 2>/dev/null || true
        for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
        rm -f "$RUN/$name.pid"
    done
}

start_site() {
    stop_site
    mkdir -p "$RUN/nginx"
    python3 -u -m smtpd -n -c DebuggingServer 127.0.0.1:2525 >"$RUN/smtp.log" 2>&1 &
    echo $! >"$RUN/smtp.pid"
    fastcgi-mono-server4 /applications=/:"$WEB" /socket=tcp:127.0.0.1:9000 >"$RUN/fastcgi.log" 2>&1 &
    echo $! >"$RUN/fastcgi.pid"
    cat >"$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx/nginx.pid;
error_log $RUN/nginx/error.log;
events {}
http {
    include /etc/nginx/mime.types;
    access_log $RUN/nginx/access.log;
    client_body_temp_path $RUN/nginx/body;
    fastcgi_temp_path $RUN/nginx/fastcgi;
    client_max_body_size 20m;
    server {
        listen 127.0.0.1:8080;
        root $WEB;
        location / {
            fastcgi_pass 127.0.0.1:9000;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
    nginx -c "$RUN/nginx.conf" -p "$RUN/nginx" &
    echo $! >"$RUN/nginx.pid"
    for _ in $(seq 1 120); do
        curl -fs -o /dev/null http://127.0.0.1:8080/Pages/Home.aspx && return 0
        sleep 1
    done
    echo "the site did not answer; see $RUN/fastcgi.log" >&2
    return 1
}

case "${1:-start}" in
    start)
        install_missing
        start_database
        trap stop_site EXIT
        start_site
        echo "Draberio is running: open http://127.0.0.1:8080/ (Ctrl-C or ./draberio.sh stop ends it; mail in $RUN/smtp.log)"
        wait
        ;;
    stop)
        stop_site
        ;;
    test)
        install_missing
        start_database
        trap stop_site EXIT
        start_site
        mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
            Draberio.Tests/bin/Debug/net48/Draberio.Tests.dll
        ;;
    *)
        echo "usage: $0 start|stop|test" >&2
        exit 2
        ;;
esac
