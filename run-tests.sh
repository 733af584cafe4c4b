#!/usr/bin/env bash
# Builds the program, the DevExpress stand-in and the tests, runs the tests under Mono and prints
# "N passed, N failed". Windows need a display: DISPLAY must point at an X server (Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/PullPlanner.Tests.csproj -nologo -v q
# Tests keep their settings and files in a fresh ApplicationData folder, not the user's own.
export XDG_CONFIG_HOME="$(mktemp -d)" MONO_IOMAP=all LD_LIBRARY_PATH="$PWD/stubs/shell${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
out=tests/bin/Debug/net48
rm -f "$out/results.xml"
set +e
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe "$out/PullPlanner.Tests.dll" -parallel none -noshadow -xml "$out/results.xml"
code=$?
set -e
python3 - "$out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $code
