#!/usr/bin/env bash
# Starts BELVIREL under Mono with the host settings of ../shared/HOST.md and the stand-in update
# server; builds it first when the program is not built yet. Under Xvfb when there is no display.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
exe=BELVIREL/bin/Debug/net48/BELVIREL.exe
[ -f "$exe" ] || dotnet build BELVIREL.sln -nologo -v q || exit 1
# Stand-in for the value that Windows fills in: the product ID that the registration reads.
csharp -e 'var k = @"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows NT\CurrentVersion"; if (Microsoft.Win32.Registry.GetValue(k, "ProductId", null) == null) Microsoft.Win32.Registry.SetValue(k, "ProductId", "00000-00000-00000-AAAAA");' || exit 1
# The stand-in update server (stubs/UpdateServer) answers Help > Check for updates through
# http_proxy, so the update addresses in the code stay as written. UPDATE_VERSION is the version it
# offers; UPDATE_SERVER=0 starts none.
if [ "${UPDATE_SERVER:-1}" != 0 ]; then
  port=${UPDATE_PORT:-18631}
  mono stubs/UpdateServer/bin/Debug/net48/UpdateServer.exe "$port" "${UPDATE_VERSION:-1.0.1.0}" &
  trap 'kill $! 2>/dev/null' EXIT
  export http_proxy=http://127.0.0.1:$port
fi
if [ -n "${DISPLAY:-}" ]; then
  mono "$exe" "$@"
else
  xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe" "$@"
fi
