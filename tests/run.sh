#!/bin/bash
# Builds the program and runs its tests: the backend stand-in from stubs/ on a free port with a
# copy of its data, a fresh HOME (empty settings and database), MONO_IOMAP=all and an X server.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/Real_Ear_Training_PC.Tests -v q -nologo
work=$(mktemp -d)
cp -r stubs/backend/data "$work/data"
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
python3 stubs/backend/server.py --port "$port" --data "$work/data" --log "$work/backend.log" > "$work/server.out" 2>&1 &
server=$!
trap 'kill $server' EXIT
until grep -q listening "$work/server.out"; do sleep 0.1; done
export EARTRAINER_API_URL="http://127.0.0.1:$port/api/" EARTRAINER_SITE_URL="http://127.0.0.1:$port/resources/"
export EARTRAINER_ANALYTICS_URL="http://127.0.0.1:$port/collect"
export EARTRAINER_BACKEND_DATA="$work/data" EARTRAINER_BACKEND_LOG="$work/backend.log"
export NUGET_PACKAGES="${NUGET_PACKAGES:-$HOME/.nuget/packages}" DOTNET_CLI_HOME="$HOME" HOME="$work/home" MONO_IOMAP=all
mkdir -p "$HOME"
xvfb-run -a -s "-screen 0 1920x1080x24" dotnet test tests/Real_Ear_Training_PC.Tests --no-build -nologo "$@"
