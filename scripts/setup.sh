#!/usr/bin/env bash
# Installs the Debian packages that the build, the tests and the programs need. Safe to run twice.
set -e
PACKAGES="mono-complete xvfb openjdk-17-jdk-headless nginx-light mono-fastcgi-server4 openssl"
missing=""
for p in $PACKAGES; do
    dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get update
    apt-get install -y --no-install-recommends $missing
fi
