#!/usr/bin/env bash
# Starts WebRank: PostgreSQL with the webrank database, the stand-in search server on
# 127.0.0.1:${SEARCH_PORT:-8085}, then the program (under Xvfb where there is no display).
set -e
here=$(cd "$(dirname "$0")" && pwd)
source "$here/setup.sh" webrank
cd "$here"
dotnet build -v q -nologo src/WebRank.csproj
dotnet build -v q -nologo stubs/SearchServer/SearchServer.csproj
port=${SEARCH_PORT:-8085}
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  mono stubs/SearchServer/bin/Debug/net48/SearchServer.exe "$port" > /tmp/webrank-search.log 2>&1 &
fi
run=(mono src/bin/Debug/net48/WebRank.exe)
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a "${run[@]}")
exec "${run[@]}"
