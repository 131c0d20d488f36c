#!/usr/bin/env bash
# Stand-in for the Windows server: makes a folder whose files carry Main's Windows paths as names
# (C:\php\php.exe links to Debian's php), then runs the program there.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
mkdir -p "${1:-run}" && cd "${1:-run}"
ln -sf "$(command -v php)" 'C:\php\php.exe'
for s in 'C:\inetpub\wwwroot\RaldaVanGit\websocket\bin\msmq-server.php' 'C:\inetpub\wwwroot\RaldaVanGit\BackgroundProcess\index.php'; do
  ln -sf "$top/stubs/background.php" "$s"
done
exec dotnet run --project "$top/src"
