#!/usr/bin/env bash
# Builds ServerMask and starts it under Mono with its stand-ins: regedit.exe beside the program,
# windir on a copy of the IIS configuration files, and the default settings imported when the
# registry lacks them.
set -e
root="$(cd "$(dirname "$0")" && pwd)"
out="$root/src/bin/Debug/net48"
dotnet build "$root/ServerMask.sln" --nologo -v q
cp "$root/stubs/regedit/bin/Debug/net48/regedit.exe" "$out/"
[ -d "$out/IIS" ] || cp -r "$root/stubs/IIS" "$out/IIS"
export windir="$out/IIS"
cd "$out"
if ! mono regedit.exe /E /dev/null 'HKEY_LOCAL_MACHINE\SOFTWARE\Melvevio\ServerMask\Value' 2>/dev/null; then
    mono regedit.exe /S "$root/src/ServerMask.reg"
fi
exec mono ServerMask.exe
