#!/usr/bin/env bash
# Builds the library, puts it in the site's bin/ and serves the site through nginx and Mono's FastCGI
# server on 127.0.0.1:${PORT:-8080} (FastCGI on ${FCGI_PORT:-PORT+1000}). Stop with: bash site/start.sh stop
set -eu
site=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
run=${RUN_DIR:-/tmp/renrania-site-$port}
fport=${FCGI_PORT:-$((port + 1000))}
stop() { for f in $run/nginx.pid $run/fastcgi.pid; do [ -f $f ] && { kill -- -"$(cat $f)" || kill "$(cat $f)"; } 2>/dev/null; rm -f $f; done; true; }
[ "${1:-}" = stop ] && { stop; exit 0; }
stop
mkdir -p $run "$site/bin"
dotnet build "$site/../src/RenraNia.Writer.csproj" -nologo -v q -o $run/lib
cp $run/lib/*.dll "$site/bin/"
sed "s#@SITE@#$site#; s#@RUN@#$run#g; s#@PORT@#$port#; s#@FCGI@#$fport#" "$site/nginx.conf" > $run/nginx.conf
# the library's WinForms types need a display under Mono: the FastCGI server runs under Xvfb
MONO_IOMAP=all nohup setsid xvfb-run -a fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$fport > $run/fastcgi.log 2>&1 &
echo $! > $run/fastcgi.pid
nginx -c $run/nginx.conf
echo "serving $site on http://127.0.0.1:$port/ServicePage.aspx"
