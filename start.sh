#!/usr/bin/env bash
# Starts the program (Main -> login -> main window) under Xvfb with the stand-in servers, in a copy
# of the working folder app/ (run/ by default; EPRINT_RUN names another), so that what the program
# writes stays out of the repo. EPRINT_DISPLAY=:N runs on an existing X display instead of xvfb-run.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
run=${EPRINT_RUN:-$here/run}
dotnet build "$here/eprint.csproj" -v q -nologo -clp:NoSummary
dotnet build "$here/stubs/Servers/Servers.csproj" -v q -nologo -clp:NoSummary
[ -d "$run" ] || cp -r "$here/app" "$run"
port=$(sed -n 's/^redirect=http:\/\/127\.0\.0\.1:\([0-9]*\).*/\1/p' "$run/standin.ini")
mono "$here/stubs/Servers/bin/Debug/net48/Servers.exe" "$port" "$here/stubs/Servers/bin/Debug/net48/data.xml" "$run/servers-state.xml" > "$run/servers.log" 2>&1 &
servers=$!
trap 'kill $servers 2>/dev/null' EXIT
cd "$run"
export MONO_IOMAP=all
if [ -n "${EPRINT_DISPLAY:-}" ]; then
	DISPLAY=$EPRINT_DISPLAY mono "$here/bin/Debug/net48/eprint.exe"
else
	xvfb-run -a mono "$here/bin/Debug/net48/eprint.exe"
fi
