#!/bin/bash
# Starts (once) a private CUPS print server with two printers, "NortaLor" (the default) and "Second", which print to
# /dev/null. Mono's printing asks CUPS for the printers, and the screens that set up a print document (a chart's page
# margins) need one to exist.
# The server listens on a socket of its own under NORTALOR_DB_DIR (default /tmp/nortalor-db); the script prints its
# path, for CUPS_SERVER.   Usage: export CUPS_SERVER=$(bash db/printer.sh)   Needs Debian's cups-daemon.
set -e
dir=${NORTALOR_DB_DIR:-/tmp/nortalor-db}/cups
sock=$dir/cups.sock
if ! pgrep -f "cupsd -[cC] $dir/cupsd.conf" > /dev/null; then
    rm -rf "$dir"
    mkdir -p "$dir/spool/tmp" "$dir/cache" "$dir/log" "$dir/state" "$dir/ppd"
    chmod 755 "$dir"
    printf 'Listen %s\nLogLevel warn\nBrowsing No\nDefaultAuthType None\n<Location />\n  Order allow,deny\n  Allow all\n</Location>\n' "$sock" > "$dir/cupsd.conf"
    printf 'ServerRoot %s\nRequestRoot %s/spool\nCacheDir %s/cache\nStateDir %s/state\nTempDir %s/spool/tmp\nErrorLog %s/log/error_log\nAccessLog %s/log/access_log\nPageLog %s/log/page_log\nFileDevice Yes\nUser nobody\nGroup nogroup\n' \
        "$dir" "$dir" "$dir" "$dir" "$dir" "$dir" "$dir" "$dir" > "$dir/cups-files.conf"
    printf '<DefaultPrinter NortaLor>\nDeviceURI file:///dev/null\nState Idle\nAccepting Yes\nShared No\n</DefaultPrinter>\n<Printer Second>\nDeviceURI file:///dev/null\nState Idle\nAccepting Yes\nShared No\n</Printer>\n' > "$dir/printers.conf"
    cupsd -c "$dir/cupsd.conf" -s "$dir/cups-files.conf"
    for i in $(seq 20); do [ -S "$sock" ] && break; sleep 0.25; done
fi
echo "$sock"
