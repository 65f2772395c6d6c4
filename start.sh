#!/bin/bash
# Builds and starts the program from its output folder, with the backend stand-in from stubs/ on
# 127.0.0.1:8765 and MONO_IOMAP=all; under Xvfb when there is no display (DISPLAY unset).
# The Raleway font is installed for the user first: Mono's libgdiplus cannot measure a font
# loaded from memory, so the program asks for it by name.
set -e
cd "$(dirname "$0")"
dotnet build src/Real_Ear_Training_PC.csproj -v q -nologo
mkdir -p ~/.local/share/fonts
cp src/Resources/ralewayregular.ttf ~/.local/share/fonts/
fc-cache -f > /dev/null 2>&1 || true
python3 stubs/backend/server.py --port 8765 --log "${TMPDIR:-/tmp}/eartrainer-backend.log" &
server=$!
trap 'kill $server' EXIT
sleep 1
export EARTRAINER_API_URL=http://127.0.0.1:8765/api/ EARTRAINER_SITE_URL=http://127.0.0.1:8765/resources/
export EARTRAINER_ANALYTICS_URL=http://127.0.0.1:8765/collect MONO_IOMAP=all
cd src/bin/Debug/net48
if [ -n "$DISPLAY" ]; then
    mono Real_Ear_Training_PC.exe
else
    xvfb-run -a -s "-screen 0 1920x1080x24" mono Real_Ear_Training_PC.exe
fi
