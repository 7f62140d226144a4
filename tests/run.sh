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
# Mono's runtime, with its drawing library, now and then aborts a long run (an assertion of its own, or a heap corrupted
# in libgdiplus) with no test summary, and may then hang. So the test classes run in four parts, each in a process of its
# own: a part that ends without its summary (or is stopped after 9 minutes), and only such a part, is run once more.
classes=$(grep -l "\[Fact\]" tests/NortaLor.Tests/*.cs | xargs grep -ho "^\s*public class [A-Za-z0-9_]*Tests" | awk '{print $3}' | sort)
log=$(mktemp)
set +e
status=0
total=0; errors=0; failed=0; skipped=0; time=0
for part in 0 1 2 3; do
    args=$(echo "$classes" | awk -v p=$part 'NR % 4 == p {printf " -class NortaLor.Tests.%s", $1}')
    for attempt in 1 2; do
        xvfb-run -a timeout -k 20 540 mono "$runner" tests/NortaLor.Tests/bin/Debug/net48/NortaLor.Tests.dll -parallel none -noshadow $args 2>&1 | tee "$log"
        code=${PIPESTATUS[0]}
        grep -q "=== TEST EXECUTION SUMMARY ===" "$log" && break
        echo "The test run ended without its summary (status $code); running it once more."
    done
    line=$(grep -E "Total: [0-9]+" "$log" | tail -1)
    if [ -z "$line" ]; then
        echo "Part $part of the tests gave no summary:$args"
        errors=$((errors + 1)); status=1
        continue
    fi
    [ "$code" -ne 0 ] && status=$code
    total=$((total + $(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')))
    errors=$((errors + $(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')))
    failed=$((failed + $(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')))
    skipped=$((skipped + $(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')))
    time=$(awk -v a="$time" -v b="$(echo "$line" | sed -E 's/.*Time: ([0-9.]+)s.*/\1/')" 'BEGIN { print a + b }')
done
rm -f "$log"
echo "=== TEST EXECUTION SUMMARY (all parts) ==="
echo "   NortaLor.Tests  Total: $total, Errors: $errors, Failed: $failed, Skipped: $skipped, Time: ${time}s"
exit $status
