#!/usr/bin/env bash
# Installs what is missing on this Debian machine, starts MariaDB with the data of the stand-in
# and of the example, an X display (Xvfb :99 unless DISPLAY names one that answers) and the
# SQL Server stand-in, and builds everything. Sourced by scripts/start.sh and scripts/test.sh;
# run alone before the example.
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

# Waits up to 60 s for a check (a command and its arguments) to succeed.
wait_for() {
  for _ in $(seq 1 60); do "$@" && return 0; sleep 1; done
  echo "gave up waiting for: $*" >&2
  return 1
}

install_missing mono-complete mariadb-server xvfb

mariadb-admin ping >/dev/null 2>&1 || service mariadb start >/dev/null
mariadb < stubs/SqlServer/adventureworks.sql
mariadb < example/example.sql

# Whether an X server answers on the socket of a local display such as :99 (a lock and socket
# left by a server that is gone do not count).
x_answers() {
  local number=${1#*:}
  python3 -c 'import socket, sys; socket.socket(socket.AF_UNIX).connect(sys.argv[1])' \
    "/tmp/.X11-unix/X${number%%.*}" 2>/dev/null
}

if [ -z "${DISPLAY:-}" ] || { [[ $DISPLAY == :* ]] && ! x_answers "$DISPLAY"; }; then
  export DISPLAY=:99
  if ! x_answers :99; then
    rm -f /tmp/.X99-lock /tmp/.X11-unix/X99
    setsid Xvfb :99 -screen 0 1024x768x24 >.run/xvfb.log 2>&1 < /dev/null &
    wait_for x_answers :99
  fi
fi

dotnet build Normal.sln -nologo -v q

if ! listening 1433; then
  setsid dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll >.run/sqlserver.log 2>&1 < /dev/null &
fi
wait_for listening 1433
