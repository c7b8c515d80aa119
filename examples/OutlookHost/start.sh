#!/bin/bash
# Starts the program: builds it, starts the appliance stand-in on 127.0.0.1:PORT and the Outlook host under Mono.
# Usage: bash examples/OutlookHost/start.sh [PORT]    (PORT defaults to 8080)
# In the logon view type: URL http://127.0.0.1:PORT, realm local, user jdoe, password secret.
set -e
cd "$(dirname "$0")/../.."
PORT="${1:-8080}"

dotnet build stubs/ApplianceServer/ApplianceServer.csproj -nologo -v q
dotnet build examples/OutlookHost/OutlookHost.csproj -nologo -v q

# The add-in names some paths with backslashes (e.g. its working folder below the user's AppData).
export MONO_IOMAP=all

mono stubs/ApplianceServer/bin/Debug/net48/ApplianceServer.exe "$PORT" &
APPLIANCE_PID=$!
trap 'kill "$APPLIANCE_PID" 2>/dev/null || true' EXIT

echo "Logon view: URL http://127.0.0.1:$PORT, realm local, user jdoe, password secret"
if [ -n "$DISPLAY" ]; then
    mono examples/OutlookHost/bin/Debug/net48/OutlookHost.exe
else
    xvfb-run -a mono examples/OutlookHost/bin/Debug/net48/OutlookHost.exe
fi
