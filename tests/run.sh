#!/usr/bin/env bash
# Runs the built programs from a copy of bin/ as a user would. Run under xvfb-run after ./build.sh.
set -u
export MONO_IOMAP=all
bin=$(cd "$(dirname "$0")/../bin" && pwd)
passed=0 failed=0
check() { if eval "$2"; then passed=$((passed + 1)); echo "ok: $1"; else failed=$((failed + 1)); echo "FAIL: $1"; fi; }
# A new copy of bin/ and an empty HOME; the next commands run in that copy.
fresh() { T=$(mktemp -d); cp -r "$bin" "$T/bin"; mkdir "$T/home"; cd "$T/bin"; }
# Waits up to 15 s for a window whose name is $1.
window() { for _ in $(seq 30); do xwininfo -root -tree | grep -qF "\"$1\"" && return 0; sleep 0.5; done; return 1; }
info() { printf '<INFO>%s</INFO>\n' "$1" > Info.xml; }

# Start.exe: Debug with the shipped Info.xml; the version is recorded once and then kept.
fresh
out=$(HOME=$T/home mono Start.exe)
check "Start launches Bugu_L in Debug" '[ "$out" = "1.0.0 Debug 1 2026-08-01" ]'
values=$T/home/.mono/registry/CurrentUser/software/vsin/bugu/values.xml
check "Start records the version" 'grep -q ">1.0.0<" "$values"'
sed -i 's/>1.0.0</>0.9</' "$values"
HOME=$T/home mono Start.exe > /dev/null
check "Start keeps a recorded version" 'grep -q ">0.9<" "$values"'

# --release, and the TARGET named Bugu among others.
fresh
info '<TARGET Name="Other" Number="9" Date="x" /><TARGET Name="Bugu" Number="7" Date="2026-12-14" />'
out=$(HOME=$T/home mono Start.exe --release)
check "Start --release takes the Bugu TARGET" '[ "$out" = "1.0.0 Release 7 2026-12-14" ]'

# No TARGET named Bugu: nothing is launched and the error box opens.
fresh
info '<TARGET Name="Other" Number="9" Date="x" />'
HOME=$T/home mono Start.exe > out.txt & pid=$!
check "Start without Bugu shows 异常" 'window 异常'
check "Start without Bugu launches nothing" '[ ! -s out.txt ]'
kill $pid

# A registry that can't be written.
fresh
HOME=/dev/null mono Start.exe & pid=$!
check "Start shows 注册表启动失败" 'window 注册表启动失败'
kill $pid

# Thrower.exe: the window with title and message; 确定 closes it.
fresh
mono Thrower.exe "磁盘已满" "写入失败" & pid=$!
check "Thrower opens its window" 'window 写入失败 && window 磁盘已满'
xy=$(xwininfo -root -tree | grep -F '"确定"' | grep -oE '\+[0-9]+\+[0-9]+$' | tr + ' ')
xdotool mousemove $xy mousemove_relative 5 5 click 1
check "Thrower closes on 确定" 'for _ in $(seq 20); do kill -0 $pid 2>/dev/null || break; sleep 0.5; done; ! kill -0 $pid 2>/dev/null'
kill $pid 2>/dev/null

# One argument: no window, exit 0 at once.
check "Thrower exits with one argument" 'timeout 10 mono Thrower.exe "磁盘已满"'

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
