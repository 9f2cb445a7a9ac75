#!/usr/bin/env bash
# Stand-in for Steam and its three games (Team Fortress 2, Left 4 Dead, Garry's Mod), which these
# machines lack. It makes the folders the program looks in below a Steam folder and writes that
# folder into the registry value the program reads (HKCU\SOFTWARE\VALVE\STEAM, STEAMPATH), with
# forward slashes as Steam writes it. Mono keeps that registry under ~/.mono/registry.
# Usage: stubs/steam.sh STEAM_FOLDER ACCOUNT
set -euo pipefail
if [ $# -ne 2 ]; then
    echo "usage: $0 STEAM_FOLDER ACCOUNT" >&2
    exit 2
fi
mkdir -p "$1"
steam=$(cd "$1" && pwd)
account=$2
mkdir -p "$steam/steamapps/$account/team fortress 2/tf/cfg" \
         "$steam/steamapps/common/left 4 dead/left4dead/cfg" \
         "$steam/steamapps/$account/garrysmod/garrysmod/cfg"
csharp -e "Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@\"SOFTWARE\\VALVE\\STEAM\").SetValue(\"STEAMPATH\", \"$steam\");"
echo "STEAMPATH = $steam"
