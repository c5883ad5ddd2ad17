#!/bin/bash
# Builds WebDemo and serves site/ at http://127.0.0.1:8080/: Mono's FastCGI server behind nginx.
set -e
cd "$(dirname "$0")"
dotnet build WebDemo.csproj -nologo -v q
fastcgi-mono-server4 /applications=/:"$PWD/site" /socket=tcp:127.0.0.1:9080 > obj/fastcgi.log 2>&1 &
echo $! > obj/fastcgi.pid
nginx -c "$PWD/nginx.conf" 2> obj/nginx.log &
echo $! > obj/nginx.pid
