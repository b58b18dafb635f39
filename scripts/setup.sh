#!/usr/bin/env bash
# Installs what is missing on this Debian machine, starts MariaDB with the data of the stand-in
# and of the example, an X display (Xvfb :99 unless DISPLAY is set) and the SQL Server stand-in,
# and builds everything. Sourced by scripts/start.sh and scripts/test.sh; run alone before the
# example.
set -euo pipefail
cd "$(dirname "${BASH_SOURCE[0]}")/.."
mkdir -p .run

install_missing() {
  local missing=""
  for package in "$@"; do
    dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
  done
  if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
  fi
}

listening() {
  (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null
}

wait_for() {
  for _ in $(seq 1 60); do listening "$1" && return 0; sleep 1; done
  echo "nothing listens on port $1" >&2
  return 1
}

install_missing mono-complete mariadb-server xvfb

mariadb-admin ping >/dev/null 2>&1 || service mariadb start >/dev/null
mariadb < stubs/SqlServer/adventureworks.sql
mariadb < example/example.sql

if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  [ -e /tmp/.X11-unix/X99 ] || setsid Xvfb :99 -screen 0 1024x768x24 >.run/xvfb.log 2>&1 < /dev/null &
fi

dotnet build Normal.sln -nologo -v q

if ! listening 1433; then
  setsid dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll >.run/sqlserver.log 2>&1 < /dev/null &
fi
wait_for 1433
