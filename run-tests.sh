#!/bin/bash
# Builds every part and runs the xunit tests under Mono (run it under xvfb-run -a).
set -e
cd "$(dirname "$0")"
dotnet build All.sln -v q -nologo
export MONO_IOMAP=all
cd tests/bin/Debug
mono --debug xunit.console.exe Tests.dll -parallel none "$@"
