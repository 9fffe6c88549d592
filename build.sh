#!/bin/bash
# Installs what is missing, builds the solution into out/ and runs all the tests.
set -euo pipefail
cd "$(dirname "$0")"
need=""
command -v mono >/dev/null && [ -f /usr/lib/mono/4.5/Mono.Data.Sqlite.dll ] || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb"
ls /usr/lib/libgdiplus.so* /usr/lib/*/libgdiplus.so* 2>/dev/null | grep -q . || need="$need libgdiplus"
locale -a | grep -qx ru_RU.utf8 || command -v locale-gen >/dev/null || need="$need locales"
if [ -n "$need" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi
# talvefen is written for the Russian culture: its tests run in it.
if ! locale -a | grep -qx ru_RU.utf8; then
  sed -i 's/^# *ru_RU.UTF-8 UTF-8/ru_RU.UTF-8 UTF-8/' /etc/locale.gen
  locale-gen
fi
dotnet build Program.sln -c Release
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
LANG=ru_RU.UTF-8 MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/Tests.dll -noshadow -parallel none -xml tests/bin/results.xml
python3 -c "import xml.etree.ElementTree as E; a = E.parse('tests/bin/results.xml').getroot().find('assembly'); print(a.get('passed') + ' passed, ' + a.get('failed') + ' failed, ' + a.get('skipped') + ' skipped')"
