#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under mono with xunit's console runner:
# first all but Выход, then Выход alone, since it closes the one Form1 that the tests share.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd bin/Debug/net48
mono "$runner" Lab4_2.Tests.dll -noshadow -notrait Job=Exit
mono "$runner" Lab4_2.Tests.dll -noshadow -trait Job=Exit
