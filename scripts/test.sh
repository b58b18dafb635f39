#!/usr/bin/env bash
# Installs and starts what the tests need, builds, and runs all the tests.
source "$(dirname "${BASH_SOURCE[0]}")/setup.sh"
mariadb < tests/mariadb.sql

set +e
dotnet test tests/NormalTests --no-build 2>&1 | tee .run/test.log
status=${PIPESTATUS[0]}
set -e
passed=$(grep -oE 'Passed: +[0-9]+' .run/test.log | grep -oE '[0-9]+' | tail -1)
failed=$(grep -oE 'Failed: +[0-9]+' .run/test.log | grep -oE '[0-9]+' | tail -1)
echo "${passed:-0} passed, ${failed:-0} failed"
exit "$status"
