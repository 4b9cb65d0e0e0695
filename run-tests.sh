#!/bin/bash
# Builds every part and runs the xunit tests under Mono (run it under xvfb-run -a).
set -e
cd "$(dirname "$0")"
dotnet build All.sln -v q -nologo
export MONO_IOMAP=all
mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/Debug/Tests.dll -parallel none "$@"
