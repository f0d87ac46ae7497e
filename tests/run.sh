#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, and runs the tests with Mono under Xvfb, with
# the serial-line stand-in's pty shim preloaded. Its last line is "N passed, N failed".
set -u
root=$(cd "$(dirname "$0")/.." && pwd)
mkdir -p "$root/stubs/bin"
gcc -shared -fPIC -O2 -o "$root/stubs/bin/libptyshim.so" "$root/stubs/ptyshim.c" -ldl || exit 1
dotnet build "$root/tests" -v q -nologo -clp:ErrorsOnly || exit 1
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
cd "$root/tests/bin/Debug/net48" && rm -f results.xml MpEventReceiver.log
timeout -k 10 900 xvfb-run -a env LD_PRELOAD="$root/stubs/bin/libptyshim.so" \
    mono --debug "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" MpEventReceiver.Tests.dll -noshadow -xml results.xml
status=$?
count() { grep -o '<assembly [^>]*' results.xml 2>/dev/null | grep -o " $1=\"[0-9]*\"" | grep -o '[0-9]*' || echo 0; }
passed=$(count passed)
failed=$(( $(count failed) + $(count errors) ))
echo "$passed passed, $failed failed"
[ "$status" = 0 ] && [ "$passed" -gt 0 ] && [ "$failed" = 0 ]
