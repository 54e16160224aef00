#!/bin/sh
# Builds ptyshim.so beside this script.
cd "$(dirname "$0")" && gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
