#!/usr/bin/env bash
# Serves the site: fastcgi-mono-server4 runs the Web Forms application, nginx passes requests to it.
# Settings: PORT (default 8080), FASTCGI_PORT (default 9000), SITE (the site folder, default src).
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
port=${PORT:-8080}
fastcgi_port=${FASTCGI_PORT:-9000}
site=$(cd "${SITE:-$root/src}" && pwd)
[ -f "$root/src/bin/Ex.05.dll" ] || dotnet build "$root/src/Ex.05.csproj"
mkdir -p "$site/App_Data"
[ -f "$site/App_Data/Northwind.db" ] || sqlite3 "$site/App_Data/Northwind.db" < "$root/src/App_Data/Northwind.sql"
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
sed -e "s|@PORT@|$port|; s|@FASTCGI_PORT@|$fastcgi_port|; s|@SITE@|$site|" "$root/host/nginx.conf" > "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:"$fastcgi_port" &
nginx -p "$run" -c "$run/nginx.conf" &
echo "Serving http://127.0.0.1:$port/Index.aspx"
wait
