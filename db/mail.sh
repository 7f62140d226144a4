#!/bin/bash
# Starts the local SMTP server (Debian's python3-aiosmtpd) that stands in for the company's mail server, on 127.0.0.1.
# Usage: bash db/mail.sh   Settings: NORTALOR_MAIL_PORT (2525), NORTALOR_MAIL_DIR (the Maildir the messages land in,
# default /tmp/nortalor-mail-<port>). Point the mail settings of Other Preferences (outgoing server, port) at it.
set -e
port=${NORTALOR_MAIL_PORT:-2525}
dir=${NORTALOR_MAIL_DIR:-/tmp/nortalor-mail-$port}
mkdir -p "$dir/cur" "$dir/new" "$dir/tmp"
if ! (exec 3<>/dev/tcp/127.0.0.1/$port) 2> /dev/null; then
    nohup /usr/bin/python3 -m aiosmtpd -n -l "127.0.0.1:$port" -c aiosmtpd.handlers.Mailbox "$dir" > "$dir.log" 2>&1 &
    for i in $(seq 50); do
        (exec 3<>/dev/tcp/127.0.0.1/$port) 2> /dev/null && break
        sleep 0.2
    done
fi
echo "SMTP on 127.0.0.1:$port, messages in $dir"
