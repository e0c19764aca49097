#!/bin/bash
# Builds the solution and runs all tests under Xvfb with Mono. The tests run in the runner's own app domain: Mono
# can hang unloading a test domain while its timer thread is aborted.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build DiagramXtreme.slnx
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/DiagramXtreme.Tests/bin/Debug/net48/DiagramXtreme.Tests.dll -noappdomain "$@"
