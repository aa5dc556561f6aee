#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono and Xvfb.
# Prints "N passed, N failed" and exits non-zero when a test fails.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/eprint.Tests.csproj -c Release -v q -nologo -clp:NoSummary
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=tests/bin/Release/net48
rm -f "$out/results.xml"
set +e
MONO_IOMAP=all xvfb-run -a mono "$runner" "$out/eprint.Tests.dll" -xml "$out/results.xml" -noshadow -parallel none
set -e
python3 - "$out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
passed, failed = int(a.get('passed')), int(a.get('failed')) + int(a.get('errors', 0))
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed or passed == 0 else 0)
PY
