#!/bin/bash
# Stand-in for a radar on a serial port: socat makes a pseudo-terminal, linked as /dev/ttyUSB<n> so
# that SerialPort.GetPortNames lists it, and writes the frames of a hex file to it over and over
# (one frame a line, bytes in hex separated by spaces, e.g. "AA AA 01 05 ... 55 55"; lines starting
# with # are skipped), one frame every <gap> seconds. What the program sends is read and dropped.
# Start the program with the shim that the build puts beside it: LD_PRELOAD=./libptyshim.so mono WelvoLor.exe
# Usage: radar.sh FRAMES.hex [n (default 9)] [gap (default 0.05)]
file=$1; port=/dev/ttyUSB${2:-9}; gap=${3:-0.05}
[ -r "$file" ] || { echo "usage: $0 FRAMES.hex [n] [gap]" >&2; exit 1; }
export FRAMES=$(while read -r line; do
    for b in $line; do printf '\\%03o' "0x$b"; done; [ -n "$line" ] && echo; done < <(grep -v '^#' "$file"))
exec socat PTY,link="$port",raw,echo=0 SYSTEM:"cat >/dev/null & while true; do for f in \$FRAMES; do printf \$f 2>/dev/null || exit; sleep $gap; done; done"
