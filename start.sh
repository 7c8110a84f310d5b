#!/usr/bin/env bash
# Builds the program, starts the SQL Server stand-in (its database, stubs/dormitory.db, is kept
# between runs) and then the program on the current display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src -nologo -v q
python3 stubs/sqlserver.py --db stubs/dormitory.db &
server=$!
trap 'kill $server 2>/dev/null' EXIT
sleep 1
NTLM_USER_FILE="$PWD/stubs/ntlm-user" mono src/bin/Debug/net48/dormitory.exe
