#!/bin/bash
# Builds the whole solution and runs the tests under Mono and Xvfb (the README's build-and-test command).
set -e
cd "$(dirname "$0")/.."
dotnet build NortaLor.sln -nologo -v:q -clp:NoSummary
runner=$(ls ${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net462/xunit.console.exe)
export MONO_IOMAP=all
# The printer and the Xero API stand-in the tests use, started here when the caller has not (db/printer.sh, db/xero.sh).
export CUPS_SERVER=${CUPS_SERVER:-$(bash db/printer.sh)}
export NORTALOR_XERO_URL=${NORTALOR_XERO_URL:-$(bash db/xero.sh)}
# Mono's runtime now and then aborts a long run on an assertion of its own ("mono-error.c"), with no test summary:
# such a run (or one stopped after 12 minutes), and only such a run, is run once more.
log=$(mktemp)
set +e
for attempt in 1 2; do
    xvfb-run -a timeout -k 20 720 mono "$runner" tests/NortaLor.Tests/bin/Debug/net48/NortaLor.Tests.dll -parallel none -noshadow 2>&1 | tee "$log"
    status=${PIPESTATUS[0]}
    grep -q "=== TEST EXECUTION SUMMARY ===" "$log" && break
    echo "The test run ended without its summary (status $status); running it once more."
done
rm -f "$log"
exit $status
