#!/bin/bash
# Stand-in for the Allaren application: builds it, lays out its packs and packs them into a local repository with
# the starter's own PACK_LOCAL; also puts the tool stand-ins into the starter's Apps folder.
#   make-packs.sh [local repository dir] [version ...]
# Defaults: the starter's "Local Repository" (next to Allaren.exe), versions "2017-03-01 12:00:00" "2019-07-03 18:00:00".
# Packs: [allaren_app][<version>] for each version (a-mag.exe, Zalledor.App.exe from 2016-06-01, vphone/vphone.exe
# from 2015-04-24, version.info, package.info), [allaren_app_patch][<last version>][1], [terminal][1.0.0] (vt.exe),
# [vlv][1.0.0] (vlv.exe) and [dotnet_runtime][6.0.0] (the runtime folder the starter asks for before vt and vlv;
# the stand-ins run under Mono). Packs already in the repository are kept.
# Environment: STARTER_DIR (folder of Allaren.exe; default the starter's build output), CONFIGURATION (Debug).
set -e
ROOT=$(cd "$(dirname "$0")/../.." && pwd)
CONFIGURATION=${CONFIGURATION:-Debug}
STARTER_DIR=${STARTER_DIR:-$ROOT/002_GarveNia/bin/$CONFIGURATION/net48}
REPO=${1:-$STARTER_DIR/Local Repository}
[ $# -gt 0 ] && shift
[ $# -gt 0 ] || set -- "2017-03-01 12:00:00" "2019-07-03 18:00:00"

dotnet build "$ROOT/stubs/AllarenApp/AllarenApp.csproj" -c "$CONFIGURATION" -nologo -v q
OUT=$ROOT/stubs/AllarenApp/bin/$CONFIGURATION/net48
WORK=$(mktemp -d)
trap 'rm -rf "$WORK"' EXIT
mkdir -p "$REPO" "$STARTER_DIR/Apps"

# The program under another name: its folder's content (dependencies) and <name>.exe with its .config.
program() { # dir name
    mkdir -p "$1"
    cp -r "$OUT"/. "$1"/
    rm "$1/AllarenApp.exe" "$1/AllarenApp.exe.config"
    cp "$OUT/AllarenApp.exe" "$1/$2.exe"
    cp "$OUT/AllarenApp.exe.config" "$1/$2.exe.config"
}

# PACK_LOCAL of a folder with package.info (lines: type, version[, version to]) unless the pack exists.
pack() { # dir name lines...
    dir=$1; name=$2; shift 2
    printf '%s\n' "$@" > "$dir/package.info"
    if [ -e "$REPO/$name.vnopack" ]; then echo "$name: already in $REPO"; return; fi
    mono "$STARTER_DIR/Allaren.exe" PACK_LOCAL "$dir" "$REPO"
    echo "$name: packed"
}

param() { echo "$1" | sed 's/:/../g; s/ /__/g'; }

for v in "$@"; do
    d=$WORK/app-$(param "$v")
    program "$d" a-mag
    [[ "$v" < "2016-06-01" ]] || cp "$d/a-mag.exe" "$d/Zalledor.App.exe"
    [[ "$v" < "2016-06-01" ]] || cp "$d/a-mag.exe.config" "$d/Zalledor.App.exe.config"
    [[ "$v" < "2015-04-24" ]] || program "$d/vphone" vphone
    echo "$v" > "$d/version.info"
    pack "$d" "[allaren_app][$(param "$v")]" allaren_app "$v"
    last=$v
done

mkdir -p "$WORK/patch"
echo "Patch 1 of the stand-in Allaren application $last." > "$WORK/patch/patch.txt"
pack "$WORK/patch" "[allaren_app_patch][$(param "$last")][1]" allaren_app "$last" 1

program "$WORK/vt" vt
pack "$WORK/vt" "[terminal][1.0.0]" terminal 1.0.0
program "$WORK/vlv" vlv
pack "$WORK/vlv" "[vlv][1.0.0]" vlv 1.0.0

mkdir -p "$WORK/dotnet/shared/Microsoft.NETCore.App/6.0.0"
echo "Stand-in .NET runtime folder: the stand-in tools run under Mono." > "$WORK/dotnet/shared/Microsoft.NETCore.App/6.0.0/README.txt"
pack "$WORK/dotnet" "[dotnet_runtime][6.0.0]" dotnet_runtime 6.0.0

for t in TeamViewer MiniDumper MiniDumper64; do
    cp "$OUT/AllarenApp.exe" "$STARTER_DIR/Apps/$t.exe"
done
echo "Apps: $STARTER_DIR/Apps/{TeamViewer,MiniDumper,MiniDumper64}.exe"
