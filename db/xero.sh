#!/bin/bash
# Starts (once) the stand-in of the Xero accounting API (stubs/XeroApi/xero_api.py) on 127.0.0.1, on port
# NORTALOR_XERO_PORT (default 8000 + the last three digits of NORTALOR_DB_PORT, so 8306 beside the default database),
# and prints its API address: a company's XeroTokens row "ApiUrl" points XeroHelperApi.XeroController there.
# Usage: export NORTALOR_XERO_URL=$(bash db/xero.sh)   Needs Debian's python3.
set -e
here=$(cd "$(dirname "$0")/.." && pwd)
db=${NORTALOR_DB_PORT:-3306}
port=${NORTALOR_XERO_PORT:-$((8000 + db % 1000))}
if ! pgrep -f "xero_api.py --port $port" > /dev/null; then
    nohup /usr/bin/python3 "$here/stubs/XeroApi/xero_api.py" --port "$port" > /dev/null 2>&1 &
    for i in $(seq 40); do
        /usr/bin/python3 -c "import socket; socket.create_connection(('127.0.0.1', $port), 1)" 2> /dev/null && break
        sleep 0.25
    done
fi
echo "http://127.0.0.1:$port/api.xro/2.0/"
