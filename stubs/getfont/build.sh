#!/bin/sh
# Builds the stand-in of getfont.dll (getfont.cpp) as OUTDIR/libgetfont.so; the program's
# eprint.exe.config maps getfont.dll to it. Needs g++ and libfontconfig-dev (with pkg-config).
set -eu
out="${1:?usage: build.sh OUTDIR}"
here="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$out"
flags="$(pkg-config --cflags --libs fontconfig 2>/dev/null || echo -lfontconfig)"
g++ -shared -fPIC -O2 -o "$out/libgetfont.so" "$here/getfont.cpp" $flags
