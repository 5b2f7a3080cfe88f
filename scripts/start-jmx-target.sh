#!/bin/bash
# Starts the JMX stand-in targets (stubs/JmxTarget) for the JMX service, configurator and tests:
#  127.0.0.1:9875 remote JMX without authentication, plus AJP CPing listener on 127.0.0.1:8009
#  127.0.0.1:9876 remote JMX with the password file stubs/JmxTarget/jmxremote.password (monitorRole/secret)
# Idempotent: a port that already answers is left alone.
cd "$(dirname "$0")/../stubs/JmxTarget" || exit 1
RUN=/tmp/jmx-target; mkdir -p $RUN
answers() { (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null; }
COMMON="-Dcom.sun.management.jmxremote.ssl=false -Dcom.sun.management.jmxremote.local.only=false -Djava.rmi.server.hostname=127.0.0.1 -Xmx64m"
if ! answers 9875; then
  nohup java $COMMON -Dcom.sun.management.jmxremote.port=9875 -Dcom.sun.management.jmxremote.rmi.port=9875 \
    -Dcom.sun.management.jmxremote.authenticate=false JmxTarget.java 8009 >$RUN/noauth.log 2>&1 &
fi
if ! answers 9876; then
  cp jmxremote.password jmxremote.access $RUN/ && chmod 600 $RUN/jmxremote.password $RUN/jmxremote.access
  nohup java $COMMON -Dcom.sun.management.jmxremote.port=9876 -Dcom.sun.management.jmxremote.rmi.port=9876 \
    -Dcom.sun.management.jmxremote.authenticate=true \
    -Dcom.sun.management.jmxremote.password.file=$RUN/jmxremote.password \
    -Dcom.sun.management.jmxremote.access.file=$RUN/jmxremote.access JmxTarget.java >$RUN/auth.log 2>&1 &
fi
for i in $(seq 1 60); do
  if answers 9875 && answers 9876 && answers 8009; then echo "JMX targets up"; exit 0; fi
  sleep 1
done
echo "JMX targets did not start (see $RUN/*.log)" >&2; exit 1
