#!/usr/bin/env bash
# Builds calleTo and its tests, runs them under mono and Xvfb, and prints "N passed, N failed".
# Each test class runs in a process of its own: libgdiplus under Mono now and then aborts when the
# finalizer thread frees fonts while a form draws, so a class whose runner dies without a result is
# run once more.
set -u
cd "$(dirname "$0")/.."
dotnet build tests/calleTo.Tests/calleTo.Tests.csproj -c Release -nologo -v q || exit 1
dll=tests/calleTo.Tests/bin/Release/net48/calleTo.Tests.dll
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=$(mktemp -d)
for class in $(grep -h -oE 'public class [A-Za-z]+Tests' tests/calleTo.Tests/*.cs | cut -d' ' -f3); do
  for try in 1 2; do
    rm -f "$out/$class.xml"
    timeout 600 xvfb-run -a mono "$runner" "$dll" -noshadow -parallel none -class "calleTo.Tests.$class" -xml "$out/$class.xml" > "$out/$class.log" 2>&1
    code=$?
    cat "$out/$class.log" | grep -vE '^\s*$|Discover|Starting|Finished|xUnit.net Console'
    if [ -s "$out/$class.xml" ] || [ $code -eq 1 ]; then break; fi
    echo "$class: the runner ended without a result (exit $code)"
  done
done
python3 - "$out" <<'PY'
import glob, sys, xml.etree.ElementTree as ET
p = f = 0
for x in glob.glob(sys.argv[1] + '/*.xml'):
    try:
        a = ET.parse(x).getroot().find('assembly')
        p += int(a.get('passed')); f += int(a.get('failed')) + int(a.get('errors', 0))
    except Exception:
        f += 1
classes = len(glob.glob(sys.argv[1] + '/*.log'))
f += classes - len(glob.glob(sys.argv[1] + '/*.xml'))
print(f"{p} passed, {f} failed")
sys.exit(0 if f == 0 and p > 0 else 1)
PY
