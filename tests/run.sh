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
xvfb-run -a timeout 1200 mono "$runner" tests/NortaLor.Tests/bin/Debug/net48/NortaLor.Tests.dll -parallel none -noshadow
