#!/usr/bin/env bash
# Installs what the build and the tests need, builds all three parts and runs every test.
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
if ! dpkg -s mono-complete xvfb xauth >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth >/dev/null
fi
# Windows Installer's stand-in, where the uninstaller looks for it under Mono
ln -sf "$root/stubs/msiexec.exe" /msiexec.exe
dotnet build "$root/tests/OZEmodelace.Tests" -nologo -v q
cd "$root/tests/OZEmodelace.Tests/bin/Debug/net48"
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  OZEmodelace.Tests.dll -parallel none -noshadow
