#!/usr/bin/env bash
# Starts TestWinformHelper under Mono with what it needs: MariaDB, the SQL Server stand-in, and
# an X display.
source "$(dirname "${BASH_SOURCE[0]}")/setup.sh"
exec mono TestWinformHelper/bin/Debug/net48/TestWinformHelper.exe
