#!/usr/bin/env bash
# Builds the library and its tests, then runs the tests under Mono with xunit's console runner.
set -eu
cd "$(dirname "$0")"
dotnet build RenraNia.Writer.Tests.csproj -nologo -v q -c Debug
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
xml=$(mktemp)
# Printing tests need an installed printer (a CUPS queue; see printer.sh)
bash printer.sh
# WinForms tests need a display: run under Xvfb when there is none, one test class at a time
x=""; [ -n "${DISPLAY:-}" ] || x="xvfb-run -a"
rc=0
MONO_IOMAP=all $x mono "$runner" bin/Debug/net48/RenraNia.Writer.Tests.dll -noappdomain -parallel none -xml $xml "$@" || rc=$?
total=$(grep -o 'total="[0-9]*"' $xml | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' $xml | head -1 | tr -dc 0-9)
rm -f $xml
[ -n "$total" ] || { echo "no test results"; exit 1; }
echo "$((total - failed)) passed, $failed failed"
exit $rc
