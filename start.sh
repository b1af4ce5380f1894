#!/bin/bash
# Starts the program on this machine under the X display in DISPLAY: builds it, installs what is
# missing (Mono, a system tray for the tray icon, Korean fonts), brings up the stand-in time and
# mail servers (stubs/servers.sh), then runs dogsvc.exe beside iKeeperMail.exe with stubs/ first on PATH.
set -e
cd "$(dirname "$0")"
: "${DISPLAY:?set DISPLAY to an X display, e.g. one from Xvfb}"

need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v trayer >/dev/null || need="$need trayer"
fc-list 2>/dev/null | grep -qi nanum || need="$need fonts-nanum"
if [ -n "$need" ]; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi

bash stubs/servers.sh
dotnet build src/dogsvc -c Release

export PATH="$PWD/stubs:$PATH"
pgrep -x trayer >/dev/null || trayer --edge bottom --align right --widthtype pixel --width 64 --height 32 &
cd src/bin/Release/net48
mono dogsvc.exe &
dog=$!
mono iKeeperMail.exe || true
kill $dog
