#!/bin/bash
# Starts a local SMTP server (Debian's python3-aiosmtpd) on 127.0.0.1 for runs and tests: every message it receives is
# kept as a file in a Maildir. Usage: bash db/mail.sh   Settings: NORTALOR_MAIL_PORT (default 2525), NORTALOR_MAIL_DIR
# (default /tmp/nortalor-mail; the messages are in its new/ folder). The program sends there when the company's mail
# server (Preferences, OtherPrefers.Mail_Server and Mail_OutPort) is 127.0.0.1 and that port.
set -e
port=${NORTALOR_MAIL_PORT:-2525}
dir=${NORTALOR_MAIL_DIR:-/tmp/nortalor-mail}
mkdir -p "$dir/tmp" "$dir/new" "$dir/cur"
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2> /dev/null; then
    nohup /usr/bin/python3 -m aiosmtpd -n -l "127.0.0.1:$port" -c aiosmtpd.handlers.Mailbox "$dir" > "$dir/server.log" 2>&1 &
    for i in $(seq 40); do
        (exec 3<>"/dev/tcp/127.0.0.1/$port") 2> /dev/null && break
        sleep 0.25
    done
fi
echo "SMTP on 127.0.0.1:$port, messages in $dir/new"
