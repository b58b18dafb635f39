#!/usr/bin/env bash
# Installs and starts what the tests need (setup.sh, the tests' MariaDB tables, a Firebird server
# with the tests' database), builds, and runs all the tests.
source "$(dirname "${BASH_SOURCE[0]}")/setup.sh"
mariadb < tests/mariadb.sql

install_missing firebird3.0-server
pgrep -x firebird >/dev/null || fbguard -daemon -forever >/dev/null 2>&1 < /dev/null
wait_for listening 3050
firebird_db=/var/lib/firebird/3.0/data/normaltests.fdb
if [ ! -e "$firebird_db" ]; then
  source /etc/firebird/3.0/SYSDBA.password
  { echo "CREATE DATABASE 'localhost:$firebird_db';"; cat tests/firebird.sql; } | isql-fb -q -user SYSDBA -password "$ISC_PASSWORD"
fi

set +e
dotnet test tests/NormalTests --no-build 2>&1 | tee .run/test.log
status=${PIPESTATUS[0]}
set -e
passed=$(grep -oE 'Passed: +[0-9]+' .run/test.log | grep -oE '[0-9]+' | tail -1)
failed=$(grep -oE 'Failed: +[0-9]+' .run/test.log | grep -oE '[0-9]+' | tail -1)
echo "${passed:-0} passed, ${failed:-0} failed"
exit "$status"
