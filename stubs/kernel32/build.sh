#!/bin/sh
# Builds libkernel32.so (stand-in for kernel32's INI functions, see kernel32.c) into the folder given as $1 (SkyERP.exe's folder).
set -e
cc -shared -fPIC -O2 -o "$1/libkernel32.so" "$(dirname "$0")/kernel32.c"
