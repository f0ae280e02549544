#!/usr/bin/env bash
# Serves the twelve parts, each its own application at /001 ... /012, on 127.0.0.1:$PORT
# (default 8080): fastcgi-mono-server4 behind nginx, in the foreground until Ctrl-C.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
run=$(mktemp -d)
apps=
for part in "$root"/0[0-9][0-9]_*/; do
    name=$(basename "$part")
    apps="$apps${apps:+,}/${name:0:3}:$part"
done
cat > "$run/nginx.conf" <<CONF
daemon off;
user $(id -un);
pid $run/nginx.pid;
error_log stderr;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:$port;
        root $root;
        location / {
            fastcgi_pass unix:$run/fastcgi.sock;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
fastcgi-mono-server4 --applications="$apps" --socket=unix --filename="$run/fastcgi.sock" &
mono=$!
nginx -e stderr -p "$run" -c "$run/nginx.conf" &
web=$!
trap 'kill $web $mono 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "Serving http://127.0.0.1:$port/001/ ... /012/ (Ctrl-C stops)"
wait -n
