#!/bin/sh
# Builds the stand-in winapi.c under the names that .NET on Linux probes for the three DllImports.
cd "$(dirname "$0")" || exit 1
for name in USER32.DLL kernel32.dll user32.dll
do
    gcc -shared -fPIC -o "lib$name.so" winapi.c || exit 1
done
