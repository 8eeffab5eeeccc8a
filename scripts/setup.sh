#!/usr/bin/env bash
# Installs what a fresh machine lacks: Mono with its ASP.NET FastCGI server, nginx and Chromium
# (Debian packages), and YUI 2 (npm ci).
set -eu
cd "$(dirname "$0")/.."
missing=""
for cmd in mcs:mono-devel fastcgi-mono-server4:mono-fastcgi-server4 nginx:nginx-light chromium:chromium; do
    command -v "${cmd%%:*}" >/dev/null || missing="$missing ${cmd##*:}"
done
if [ -n "$missing" ]; then
    sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
    $sudo apt-get update -qq
    DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -qq $missing
fi
npm ci --no-audit --no-fund
