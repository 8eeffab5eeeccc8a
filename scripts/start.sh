#!/usr/bin/env bash
# Serves the demo site at http://127.0.0.1:PORT/livedemo/ (fastcgi-mono-server4 behind nginx)
# until stopped; pid, log and temp files go to var/PORT. Usage: scripts/start.sh [PORT]
set -eu
port=${1:-8080}
root=$(cd "$(dirname "$0")/.." && pwd)
site=$root/003_YUIAspNetDemo/src
var=$root/var/$port
rm -rf "$var" && mkdir -p "$var/tmp" "$var/www"
ln -s "$site" "$var/www/livedemo"
cat > "$var/nginx.conf" <<CONF
daemon off;
user $(id -un);
pid $var/nginx.pid;
error_log $var/error.log;
worker_processes 1;
events {}
http {
  access_log $var/access.log;
  client_body_temp_path $var/tmp/body;
  fastcgi_temp_path $var/tmp/fastcgi;
  proxy_temp_path $var/tmp/proxy;
  uwsgi_temp_path $var/tmp/uwsgi;
  scgi_temp_path $var/tmp/scgi;
  server {
    listen 127.0.0.1:$port;
    root $var/www;
    index Default.aspx default.aspx;
    location = / { return 302 /livedemo/; }
    location = /livedemo { return 302 /livedemo/; }
    location = /favicon.ico { return 204; }
    rewrite ^/livedemo/default\.aspx$ /livedemo/Default.aspx;
    location ~ ^/livedemo/.*(\.(aspx|asmx|ashx|axd)|/)$ {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass unix:$var/fcgi.sock;
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/livedemo:"$site"/ /socket=unix /filename="$var/fcgi.sock" /logfile="$var/fastcgi.log" /loglevels=Standard &
fcgi=$!
nginx -c "$var/nginx.conf" &
ngx=$!
trap 'kill $fcgi $ngx 2>/dev/null; wait' EXIT INT TERM
echo "Serving http://127.0.0.1:$port/livedemo/"
wait -n
