#!/usr/bin/env bash
# Builds calleTo and its tests, runs them under mono and Xvfb, and prints "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build tests/calleTo.Tests/calleTo.Tests.csproj -c Release -nologo -v q || exit 1
out=tests/calleTo.Tests/bin/Release/net48
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
xml=$(mktemp)
xvfb-run -a mono "$runner" "$out/calleTo.Tests.dll" -noshadow -parallel none -xml "$xml"
code=$?
python3 - "$xml" "$code" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    p, f = int(a.get('passed')), int(a.get('failed')) + int(a.get('errors', 0))
except Exception:
    p, f = 0, 1
print(f"{p} passed, {f} failed")
sys.exit(0 if f == 0 and sys.argv[2] == '0' else 1)
PY
