#!/bin/bash
# Starts the local FTP server (Debian's python3-pyftpdlib) that stands in for the ONIX recipients', EDI partners' and
# web shop's FTP sites, on 127.0.0.1. Usage: bash db/ftp.sh   Settings: NORTALOR_FTP_PORT (default 2000 + the last three
# digits of NORTALOR_DB_PORT, so 2306 beside the default database), NORTALOR_FTP_DIR (the folder it serves, default
# /tmp/nortalor-ftp-<port>); user nortalor, password nortalor. Point a recipient's or partner's FTP address at
# 127.0.0.1:<port>; what is sent lands in the folder.
set -e
db=${NORTALOR_DB_PORT:-3306}
port=${NORTALOR_FTP_PORT:-$((2000 + db % 1000))}
dir=${NORTALOR_FTP_DIR:-/tmp/nortalor-ftp-$port}
mkdir -p "$dir"
if ! (exec 3<>/dev/tcp/127.0.0.1/$port) 2> /dev/null; then
    # Started in the folder it serves: the server works from its own current folder, which must outlive the caller's.
    (cd "$dir" && nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "$port" -w -d "$dir" -u nortalor -P nortalor > "$dir.log" 2>&1 &)
    for i in $(seq 50); do
        (exec 3<>/dev/tcp/127.0.0.1/$port) 2> /dev/null && break
        sleep 0.2
    done
fi
echo "FTP on 127.0.0.1:$port, files in $dir"
