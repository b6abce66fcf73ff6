#!/usr/bin/env bash
# Builds every part (and the native stand-ins in stubs/) and runs the NUnit tests under Mono and Xvfb.
# Extra arguments go to nunit3-console. The last line is "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
dotnet build NanoPro.slnx -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/nunit.consolerunner/3.16.3/tools/nunit3-console.exe"
# CANopen tests that loop for hours by design stay compiled but out of the run (see README).
where="class != Command.CanOpenCommands.UnitTests.ProfilePositionModeTest && class != Command.CanOpenCommands.UnitTests.HomingModeTest && class != Command.CanOpenCommands.UnitTests.VelocityModeTest"
export MONO_IOMAP=all
set +e
timeout 2400 xvfb-run -a mono "$runner" tests/bin/Debug/Tests.dll --inprocess --noresult --where "$where" "$@" | tee /tmp/nanopro-tests.log
status=${PIPESTATUS[0]}
set -e
summary=$(grep -m1 '^ *Test Count:' /tmp/nanopro-tests.log || true)
passed=$(echo "$summary" | sed -n 's/.*Passed: \([0-9]*\).*/\1/p')
failed=$(echo "$summary" | sed -n 's/.*Failed: \([0-9]*\).*/\1/p')
echo "${passed:-0} passed, ${failed:-0} failed"
exit $status
