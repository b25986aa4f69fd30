#!/usr/bin/env bash
# Builds every project of Client.sln and runs every test (under Mono, in a virtual X display).
# Installs Mono, Xvfb and libgdiplus from Debian's packages first when they are missing.
set -euo pipefail
cd "$(dirname "$0")"
if ! dpkg -s mono-devel xvfb xauth libgdiplus >/dev/null 2>&1; then
    sudo=$([ "$(id -u)" = 0 ] || echo sudo)
    $sudo apt-get update
    DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y mono-devel xvfb xauth libgdiplus
fi
dotnet build Client.sln
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test Client.sln --no-build
