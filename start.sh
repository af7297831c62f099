#!/bin/bash
# Starts the SQL Server stand-in (stubs/SqlServer) with the schema and any .sql data files named
# here, the ASP.NET host for Mono on src/, and nginx on 127.0.0.1:8080 in front of it.
# Ctrl-C stops all three.  Usage: ./start.sh [data.sql ...]
cd "$(dirname "$0")"
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$run"' EXIT
[ $# -gt 0 ] && rm -f BookingLiveDb.sqlite BookingLiveDb.sqlite-wal BookingLiveDb.sqlite-shm
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll BookingLiveDb.sqlite 127.0.0.1:1433 src/Data/BookingLiveDb.sql "$@" &
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log stderr;
events {}
http {
    access_log off;
    client_body_temp_path $run;
    server {
        listen 127.0.0.1:8080;
        root $PWD/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF
nginx -c "$run/nginx.conf" &
wait
