#!/usr/bin/env bash
# Builds and starts the site and all it needs, in order: the ERP stand-ins (SQL Server and WSMovAlm),
# fastcgi-mono-server4 serving /WebApplication1, and nginx in front on http://127.0.0.1:8080/.
# `./start.sh stop` stops them; `./start.sh test` starts them, runs the tests and stops them.
# Logs and run files go to run/.
set -eu
top=$(cd "$(dirname "$0")" && pwd)
run=$top/run
mkdir -p "$run"

stop() {
  for name in nginx fastcgi erp; do
    if [ -f "$run/$name.pid" ]; then
      kill "$(cat "$run/$name.pid")" 2>/dev/null || true
      rm -f "$run/$name.pid"
    fi
  done
}

wait_for() { # url-or-port, what
  for _ in $(seq 1 120); do
    if [ "${1#http}" != "$1" ]; then curl -fs -o /dev/null "$1" && return 0
    else (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0; fi
    sleep 0.5
  done
  echo "start.sh: $2 did not start; see $run" >&2; exit 1
}

stop
[ "${1:-}" = stop ] && exit 0

dotnet build "$top/src/WebApplication1.csproj" -nologo -v q
dotnet build "$top/stubs/ErpStandIn/ErpStandIn.csproj" -nologo -v q

# The membership database of Mono's SQLite provider, created with its tables when missing.
mkdir -p "$top/src/App_Data"
[ -f "$top/src/App_Data/aspnetdb.sqlite" ] || sqlite3 "$top/src/App_Data/aspnetdb.sqlite" < "$top/src/App_Data/aspnetdb.sql"

mono "$top/stubs/ErpStandIn/bin/ErpStandIn.exe" 14330 8081 "$run/erp.sqlite" "$top/stubs/ErpStandIn/erp.sql" > "$run/erp.log" 2>&1 &
echo $! > "$run/erp.pid"
wait_for 14330 "the SQL Server stand-in"
wait_for 8081 "the WSMovAlm stand-in"

MONO_IOMAP=all fastcgi-mono-server4 /applications=/WebApplication1:"$top/src" /socket=tcp:127.0.0.1:9000 /printlog=false > "$run/fastcgi.log" 2>&1 &
echo $! > "$run/fastcgi.pid"
wait_for 9000 "fastcgi-mono-server4"

mkdir -p "$run/nginx"
cat > "$run/nginx.conf" <<CONF
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run/nginx/body;
  fastcgi_temp_path $run/nginx/fastcgi;
  proxy_temp_path $run/nginx/proxy;
  uwsgi_temp_path $run/nginx/uwsgi;
  scgi_temp_path $run/nginx/scgi;
  server {
    listen 127.0.0.1:8080;
    root $top/src;
    location = /WebApplication1 { return 301 /WebApplication1/; }
    location = /WebApplication1/ { rewrite ^ /WebApplication1/Pantalla.aspx last; }
    location /WebApplication1/ {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
CONF
nginx -c "$run/nginx.conf"
wait_for http://127.0.0.1:8080/WebApplication1/ "the site"
echo "Site: http://127.0.0.1:8080/WebApplication1/"

if [ "${1:-}" = test ]; then
  trap stop EXIT
  dotnet test "$top/tests/WebApplication1.Tests"
fi
