#!/usr/bin/env bash
# Installs and starts what the program and its tests need, on Debian as root. Used by the README's
# test and start commands.
set -e
packages="mono-complete libgdiplus xvfb xauth openbox postgresql netcat-openbsd xdg-utils libreoffice-calc"
missing=$(for p in $packages; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$missing" ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi
# PostgreSQL stands in for SQL Server: the OS user signs in by peer authentication and may create
# the Splh database.
service postgresql start
user=$(id -un)
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname = '$user'\"" | grep -q 1 \
    || su postgres -c "createuser --createdb $user"
