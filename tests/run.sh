#!/bin/bash
# Builds the solution, then runs every test under Mono in a virtual display and prints "N passed, N failed".
cd "$(dirname "$0")/.." || exit 1
dotnet build WelvoLor.sln -nologo -v q -clp:ErrorsOnly || { echo "0 passed, 1 failed (build error)"; exit 1; }
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=tests/bin/Debug/net48
export MONO_IOMAP=all
# The serial tests open the serial radar stand-in's pseudo-terminals, which need the pty shim.
xvfb-run -a env LD_PRELOAD="$PWD/$out/libptyshim.so" mono "$runner" "$out/WelvoLor.Tests.dll" -noshadow -parallel none -xml "$out/results.xml" "$@"
rc=$?
total=$(grep -o 'total="[0-9]*"' "$out/results.xml" 2>/dev/null | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' "$out/results.xml" 2>/dev/null | head -1 | tr -dc 0-9)
skipped=$(grep -o 'skipped="[0-9]*"' "$out/results.xml" 2>/dev/null | head -1 | tr -dc 0-9)
errors=$(grep -o 'errors="[0-9]*"' "$out/results.xml" 2>/dev/null | head -1 | tr -dc 0-9)
echo "$(( ${total:-0} - ${failed:-0} - ${skipped:-0} )) passed, $(( ${failed:-1} + ${errors:-0} )) failed"
failed=$(( ${failed:-1} + ${errors:-0} ))
[ $rc -eq 0 ] && [ "$failed" -eq 0 ]
