#!/usr/bin/env bash
# Starts the KImage stand-in (stand-in for the vision software, a host program this machine lacks;
# no image work) under Mono as a process named KImage, so the operator program's HomeFlow check
# (a process named "KImage") finds it: Mono's own process name is mono-sgen, so a copy of the Mono
# binary named KImage runs the stand-in.
# Usage: run-kimage.sh [path/to/KImage.exe] [slots]
set -euo pipefail
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
exe="$(readlink -f "${1:-$here/bin/Debug/KImage.exe}")"
shift || true
[ -f "$exe" ] || { echo "run-kimage.sh: $exe not found (cd $here && dotnet build)" >&2; exit 1; }
mono_bin="$(command -v mono)" || { echo "run-kimage.sh: mono not found" >&2; exit 1; }
dir="${TMPDIR:-/tmp}/kimage-mono"
mkdir -p "$dir"
if ! cmp -s "$(readlink -f "$mono_bin")" "$dir/KImage"; then
    # Copied beside and then renamed, so a KImage already running from here is not disturbed.
    cp "$(readlink -f "$mono_bin")" "$dir/KImage.new"
    mv -f "$dir/KImage.new" "$dir/KImage"
fi
exec "$dir/KImage" "$exe" "$@"
