#!/usr/bin/env bash
# Stand-in for a serial device: a loopback plug (TX wired to RX) at /dev/ttyUSB0.
# socat makes a pseudo-terminal pair: the program's side is linked as /dev/ttyUSB0, the other
# side runs cat, which echoes back all that the program sends. ptylines.c gives the
# pseudo-terminal DTR and RTS lines (logged to $PTY_LINES_LOG when set).
# Usage: stubs/loopback.sh COMMAND [ARGS...]   runs the command with all of it, then stops socat.
set -u
here=$(cd "$(dirname "$0")" && pwd)
lib="$here/ptylines.so"
if [ ! "$lib" -nt "$here/ptylines.c" ]; then
	gcc -shared -fPIC -O2 -o "$lib" "$here/ptylines.c" -ldl || exit 1
fi
port=/dev/ttyUSB0
socat PTY,link=$port,raw,echo=0 EXEC:cat &
socat_pid=$!
for i in $(seq 50); do
	[ -e $port ] && break
	sleep 0.1
done
LD_PRELOAD="$lib${LD_PRELOAD:+:$LD_PRELOAD}" "$@"
rc=$?
kill $socat_pid 2>/dev/null
wait $socat_pid 2>/dev/null
exit $rc
