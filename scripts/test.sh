#!/usr/bin/env bash
# Builds the program and its tests, prepares the machine (scripts/prepare.sh: MariaDB with a fresh
# infostar_test database, the PDF printer, an X display) and runs every test under Mono. Prints
# the runner's totals as "N passed, N failed" and fails when a test fails.
set -uo pipefail
cd "$(dirname "$0")/.."
bash scripts/prepare.sh || exit 1
dotnet build tests/Bingo_New.Tests.csproj -v q -nologo || exit 1
export DISPLAY=${DISPLAY:-:99}
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
mono "$runner" tests/bin/Debug/net48/Bingo_New.Tests.dll -parallel none -xml /tmp/bingo-tests.xml | tee /tmp/bingo-tests.log
rc=${PIPESTATUS[0]}
python3 - <<'PY' || rc=1
import xml.etree.ElementTree as ET
a = ET.parse('/tmp/bingo-tests.xml').getroot().find('assembly')
total, failed = int(a.get('total')), int(a.get('failed')) + int(a.get('errors', 0))
print(f"{total - failed - int(a.get('skipped'))} passed, {failed} failed, {a.get('skipped')} skipped")
raise SystemExit(1 if failed or total == 0 else 0)
PY
exit $rc
