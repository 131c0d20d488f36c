#!/usr/bin/env bash
# Runs the built program in temporary folders; last line: N passed, N failed.
cd "$(dirname "$0")/.." && t=$(mktemp -d) && trap 'rm -rf "$t"' EXIT
dotnet build -v q -o "$t/bin" src >/dev/null || exit 1
pass=0 fail=0
check() { [ "$2" = "$3" ] && pass=$((pass + 1)) || { fail=$((fail + 1)); echo "FAIL $1: got [$2], want [$3]"; }; }
ln -s "$(command -v sleep)" "$t/php"
"$t/php" 60 & php=$!
sleep 0.5; mkdir "$t/empty"
out=$(cd "$t/empty" && "$t/bin/AutoRunBgPHP"); rc=$?
wait $php; check "php is ended" $? 137
check "no php.exe: nothing started, exit 1" "$rc:$out" "1:"
out=$(stubs/start.sh "$t/run"); rc=$?
check "both scripts started in order, exit 1" "$rc:$out" '1:C:\inetpub\wwwroot\RaldaVanGit\websocket\bin\msmq-server.php started
C:\inetpub\wwwroot\RaldaVanGit\BackgroundProcess\index.php started'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
