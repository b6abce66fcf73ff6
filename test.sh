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
# Each fixture of the GUI jobs runs in its own process, with its own main window, as the program does.
runs=("$where")
for fixture in tests/GuiJobs/*Tests.cs; do
  runs[0]="${runs[0]} && class != Tests.$(basename "$fixture" .cs)"
  runs+=("class == Tests.$(basename "$fixture" .cs)")
done
export MONO_IOMAP=all
passed=0 failed=0 status=0
for run in "${runs[@]}"; do
  set +e
  timeout 1800 xvfb-run -a -s "-screen 0 1600x1200x24" mono "$runner" tests/bin/Debug/Tests.dll --inprocess --noresult --where "$run" "$@" | tee /tmp/nanopro-tests.log
  [ "${PIPESTATUS[0]}" -eq 0 ] || status=1
  set -e
  summary=$(grep -m1 '^ *Test Count:' /tmp/nanopro-tests.log || true)
  passed=$((passed + $(echo "$summary" | sed -n 's/.*Passed: \([0-9]*\).*/\1/p' | grep . || echo 0)))
  failed=$((failed + $(echo "$summary" | sed -n 's/.*Failed: \([0-9]*\).*/\1/p' | grep . || echo 0)))
done
echo "$passed passed, $failed failed"
exit $status
