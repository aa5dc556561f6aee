#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono and Xvfb: each
# test class in a process of its own (the program's session, its working folder and the stand-in
# servers are per process, as they are per program run). Prints "N passed, N failed" and exits
# non-zero when a test fails.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/eprint.Tests.csproj -c Release -v q -nologo -clp:NoSummary
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=tests/bin/Release/net48
rm -f "$out"/results-*.xml
classes=$(grep -lE '\[(Fact|Theory)' tests/*.cs | xargs grep -hoE '^public (static |sealed )?class \w+' | awk '{print $NF}')
set +e
for c in $classes; do
	MONO_IOMAP=all xvfb-run -a mono "$runner" "$out/eprint.Tests.dll" -class "$c" -xml "$out/results-$c.xml" -noshadow -parallel none
done
pkill -f "$PWD/$out/Servers.exe" || true   # the stand-in servers the tests started
set -e
python3 - "$out" <<'PY'
import sys, glob, xml.etree.ElementTree as ET
passed = failed = 0
for f in glob.glob(sys.argv[1] + '/results-*.xml'):
    a = ET.parse(f).getroot().find('assembly')
    passed += int(a.get('passed')); failed += int(a.get('failed')) + int(a.get('errors', 0))
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed or passed == 0 else 0)
PY
