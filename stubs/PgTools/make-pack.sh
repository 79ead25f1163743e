#!/bin/bash
# Stand-in for the maker's psql_tools packs: for each PostgreSQL client of Debian (/usr/lib/postgresql/<major>/bin)
# packs [psql_tools][<major>.0][<major>.99] with the starter's PACK_LOCAL into a local repository. The pack holds
# pg_dump.exe and pg_restore.exe, the names AllarenDatabase calls: both are PgTool.cs (a Mono program running
# Debian's tool of its own name from the folder in bin.path), plus bin.path and README.txt.
#   make-pack.sh [local repository dir]
# Default: the starter's "Local Repository" (next to Allaren.exe). Packs already in the repository are kept.
# Environment: STARTER_DIR (folder of Allaren.exe; default the starter's build output), CONFIGURATION (Debug).
set -e
ROOT=$(cd "$(dirname "$0")/../.." && pwd)
STARTER_DIR=${STARTER_DIR:-$ROOT/002_GarveNia/bin/${CONFIGURATION:-Debug}/net48}
REPO=${1:-$STARTER_DIR/Local Repository}
WORK=$(mktemp -d)
trap 'rm -rf "$WORK"' EXIT
mkdir -p "$REPO"
mcs -nologo -out:"$WORK/pg_tool.exe" "$ROOT/stubs/PgTools/PgTool.cs"

for bin in /usr/lib/postgresql/*/bin; do
    [ -x "$bin/pg_dump" ] && [ -x "$bin/pg_restore" ] || continue
    major=$(basename "$(dirname "$bin")")
    name="[psql_tools][$major.0][$major.99]"
    if [ -e "$REPO/$name.vnopack" ]; then echo "$name: already in $REPO"; continue; fi
    d=$WORK/$major
    mkdir -p "$d"
    cp "$WORK/pg_tool.exe" "$d/pg_dump.exe"
    cp "$WORK/pg_tool.exe" "$d/pg_restore.exe"
    echo "$bin" > "$d/bin.path"
    echo "pg_dump.exe, pg_restore.exe: stand-ins (stubs/PgTools/PgTool.cs) running $bin/pg_dump and pg_restore." > "$d/README.txt"
    printf '%s\n' psql_tools "$major.0" "$major.99" > "$d/package.info"
    mono "$STARTER_DIR/Allaren.exe" PACK_LOCAL "$d" "$REPO"
    echo "$name: packed"
done
