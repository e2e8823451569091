#!/usr/bin/env bash
# Builds every project and runs all tests under Mono and Xvfb; the last line is "N passed, N failed".
set -u
cd "$(dirname "$0")"
# A UTF-8 locale, whose default encoding cannot hold every byte: the dictionary files read the same.
export LANG=C.UTF-8 LC_ALL=C.UTF-8 MONO_IOMAP=all
dotnet build BELVIREL.sln -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
# The runner sits beside the tests, so that the program's Application.StartupPath holds its Data
# folder; the tests keep their own registry and settings, apart from the machine's.
bin=tests/BELVIREL.Tests/bin/Debug/net48
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* "$bin"/ || exit 1
export MONO_REGISTRY_PATH=$(mktemp -d) XDG_DATA_HOME=$(mktemp -d)
out=$(mktemp)
timeout 1200 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$bin"/xunit.console.exe "$bin"/BELVIREL.Tests.dll -parallel none -noappdomain 2>&1 | tee "$out"
line=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$out" | tail -1)
rm -rf "$out" "$MONO_REGISTRY_PATH" "$XDG_DATA_HOME"
[ -n "$line" ] || { echo "0 passed, 1 failed"; exit 1; }
set -- $(echo "$line" | tr -dc '0-9 ')
echo "$(($1 - $2 - $3 - $4)) passed, $(($2 + $3)) failed"
[ $(($2 + $3)) -eq 0 ] && [ "$1" -gt 0 ]
