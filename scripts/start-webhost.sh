#!/usr/bin/env bash
# Starts the web host: fastcgi-mono-server4 behind nginx on http://127.0.0.1:80, serving every web part folder
# that has a web.config: 024 NMWS at /SCWS (http://localhost/SCWS/nmws.asmx), 027 CMDB at /CMDB, 009 at /WMNT.
# Callers log in with HTTP basic authentication (checked by nginx, passed on as REMOTE_USER): the seed's NM logins
# admin and operator, and guest (a host login that is no NM user); password = login.
# Does nothing if the host already answers with the same parts; restarts its own processes when a part was added.
# Needs the Debian packages nginx-light and mono-fastcgi-server4; builds the web projects that are not built.
# WEBHOST_PORT / WEBHOST_FCGI_PORT / WEBHOST_RUN change port 80, the FastCGI port 9000 and the folder /tmp/webhost.
cd "$(dirname "$0")/.."
ROOT=$(pwd)
PORT=${WEBHOST_PORT:-80}
FCGI=${WEBHOST_FCGI_PORT:-9000}
RUN=${WEBHOST_RUN:-/tmp/webhost}
up() { (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null && (exec 3<>/dev/tcp/127.0.0.1/$FCGI) 2>/dev/null; }
APPS=""
for part in 024_RT:/SCWS:NMWS 027_TELVAVELCMDB:/CMDB:TELVAVEL.CMDB 009_RT:/WMNT:WMNT; do
    IFS=: read dir vpath asm <<< "$part"
    [ -f "$dir/web.config" ] || continue
    if [ ! -f "$dir/bin/$asm.dll" ]; then
        dotnet build "$(ls $dir/*.csproj | head -1)" -nologo -v q -clp:ErrorsOnly || exit 1
    fi
    APPS="$APPS,$vpath:$ROOT/$dir"
done
APPS=${APPS#,}
[ -n "$APPS" ] || { echo "no web part has a web.config"; exit 1; }
if up; then
    [ "$(cat $RUN/apps 2>/dev/null)" = "$APPS" ] && exit 0
    # Another set of parts: stop the host this script started before.
    [ -f $RUN/nginx.pid ] && kill $(cat $RUN/nginx.pid) 2>/dev/null
    [ -f $RUN/fastcgi.pid ] && kill $(cat $RUN/fastcgi.pid) 2>/dev/null
    sleep 2
fi
mkdir -p $RUN
: > $RUN/htpasswd
for login in admin operator guest; do echo "$login:$(openssl passwd -apr1 $login)" >> $RUN/htpasswd; done
cat > $RUN/nginx.conf <<CONF
daemon on;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 256; }
http {
    access_log $RUN/nginx-access.log;
    client_body_temp_path $RUN/body;
    fastcgi_temp_path $RUN/fastcgi;
    server {
        listen 127.0.0.1:$PORT;
        server_name localhost;
        # The clients call /SCWS/nmws.asmx; the markup file is NMWS.asmx.
        rewrite (?i)^/SCWS/nmws\.asmx(.*)\$ /SCWS/NMWS.asmx\$1;
        location / {
            auth_basic "NM";
            auth_basic_user_file $RUN/htpasswd;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$FCGI;
        }
    }
}
CONF
setsid nohup fastcgi-mono-server4 --applications="$APPS" --socket=tcp:127.0.0.1:$FCGI \
    --printlog --loglevels=Standard >$RUN/fastcgi.log 2>&1 < /dev/null &
echo $! > $RUN/fastcgi.pid
echo "$APPS" > $RUN/apps
nginx -c $RUN/nginx.conf || { echo "nginx did not start (see $RUN/nginx-error.log)"; exit 1; }
for i in $(seq 1 30); do up && exit 0; sleep 1; done
echo "web host did not start (see $RUN/fastcgi.log)"; exit 1
