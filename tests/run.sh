#!/bin/bash
# Builds the example, runs it under Xvfb as the host would, and answers WriteExcel's file dialog with xdotool.
cd "$(dirname "$0")/.." || exit 1
if [ "$1" != xvfb ]
then
    dotnet build example -v q -clp:ErrorsOnly || exit 1
    exec xvfb-run -a bash "$0" xvfb
fi
dir=$(mktemp -d) && cp tests/in.xlsx "$dir"
pass=0 fail=0
pick()
{
    timeout 60 mono example/bin/Debug/net48/Example.exe > "$dir/out" 2>&1 &
    timeout 60 xdotool search --sync --name 'File name' > /dev/null
    xdotool type "$1"
    xdotool key "$2"
    wait
}
check()
{
    if [ $? = 0 ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; cat "$dir/out"; fi
}
pick "$dir/in.xlsx" Return
grep -q "IsOk: True" "$dir/out" && unzip -p "$dir/export.xlsx" xl/sharedStrings.xml | grep -q ">test<"
check 'a picked workbook gets export.xlsx beside it'
pick "" Escape
grep -q "IsOk: False" "$dir/out"
check 'a cancelled dialog ends with IsOk False'
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
