#!/usr/bin/env bash
# Starts the cable pull planner under Mono: builds it if needed, puts the shipped default settings
# where the program looks for them when there are none there yet, and runs it with an optional .xpll
# to open.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
exe="$here/src/bin/Debug/net48/PullPlanner.exe"
[ -f "$exe" ] && [ -f "$here/stubs/shell/libShell32.so" ] || dotnet build "$here/src/PullPlanner.csproj" -nologo -v q
# The settings file that Util.PullPlannerIniFile names under ApplicationData, which Mono keeps under
# XDG_CONFIG_HOME (~/.config); MONO_IOMAP turns the code's backslashes into slashes.
settings="${XDG_CONFIG_HOME:-$HOME/.config}/Polywater/PullPlannerIniFile.ppini"
if [ ! -f "$settings" ]; then
  mkdir -p "$(dirname "$settings")"
  cp "$here/src/PullPlannerIniFile.ppini" "$settings"
fi
export MONO_IOMAP=all LD_LIBRARY_PATH="$here/stubs/shell${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
exec mono "$exe" "$@"
