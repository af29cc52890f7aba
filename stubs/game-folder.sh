#!/usr/bin/env bash
# Lays out a stand-in Left 4 Dead 2 folder in DIR: the stand-in game (left4dead2.c), the mutation mod,
# an autoexec.cfg, and the built launcher with its config file and language folder.
# Usage: stubs/game-folder.sh DIR [LAUNCHER_BUILD_DIR]   (default: src/bin/Debug/net48)
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dir=$1
build=${2:-$here/../src/bin/Debug/net48}
mkdir -p "$dir/left4dead2/addons" "$dir/left4dead2_dlc1/cfg"
gcc -O2 -o "$dir/left4dead2.exe" "$here/left4dead2.c"
: > "$dir/left4dead2/addons/mutationmod.vpk"
echo 'bind "`" "toggleconsole"' > "$dir/left4dead2_dlc1/cfg/autoexec.cfg"
cp -r "$build"/L4D2_lan.exe "$build"/*.dll "$build"/config.txt "$build"/lang "$dir"/
