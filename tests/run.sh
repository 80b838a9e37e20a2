#!/bin/sh
# Builds hidesb, then runs the built program once per case and checks all that it prints.
cd "$(dirname "$0")/.." || exit 1
dotnet build -nologo -v q || exit 1
pass=0
fail=0

# check WANTED ARGS...: `hidesb ARGS` must print exactly WANTED (standard output and error, CR dropped).
check() {
    want=$1
    shift
    out=$(bin/Debug/net10.0/hidesb "$@" 2>&1 | tr -d '\r')
    if [ "$out" = "$want" ]; then
        pass=$((pass + 1))
    else
        fail=$((fail + 1))
        printf 'FAIL: hidesb %s\n%s\n' "$*" "$out"
    fi
}

help='
================= help =================
Usage
  hidesb [option]
Available auguments
  -h      hide Horizontal Scroll Bar.
  -v      hide Vertical Scroll Bar.
  -b      hide Both Scroll Bar.
  --help  this help.
========================================'

check "$help" --help
check "
Error: invalid argument.
$help" -x
check "
Error: Argument count mismatch.
$help" -h -v
check 'ShowScrollBar(0x1, 0, 0)' -h
check 'ShowScrollBar(0x1, 1, 0)' -v
check 'ShowScrollBar(0x1, 3, 0)' -b

echo "$pass passed, $fail failed"
[ "$fail" -eq 0 ]
