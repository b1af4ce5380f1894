#!/bin/bash
# Brings up the stand-in servers on this machine, installing Debian's packages where missing:
# - the time server (chrony with stubs/chrony.conf) on 127.0.0.1:123
# - the mail server (stubs/smtpd.py) on 127.0.0.1:587, with a self-signed certificate for
#   localhost that Mono is made to trust (cert-sync --user)
# A server that already listens is left as it is.
set -e
here="$(cd "$(dirname "$0")" && pwd)"

need=""
command -v chronyd >/dev/null || need="$need chrony"
/usr/bin/python3 -c "import aiosmtpd" 2>/dev/null || need="$need python3-aiosmtpd"
command -v openssl >/dev/null || need="$need openssl"
command -v ss >/dev/null || need="$need iproute2"
if [ -n "$need" ]; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi

if ! ss -lun | grep -q '127.0.0.1:123 '; then
    mkdir -p /tmp/ikeeper-chrony
    chronyd -x -f "$here/chrony.conf"
fi

tls="$here/tls"
if [ ! -f "$tls/cert.pem" ]; then
    mkdir -p "$tls"
    # a subject of its own, so that an older trusted stand-in certificate is never taken for it
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=localhost/O=stand-in $(date +%s%N)" \
        -addext subjectAltName=DNS:localhost -keyout "$tls/key.pem" -out "$tls/cert.pem" 2>/dev/null
    cert-sync --user "$tls/cert.pem" >/dev/null
fi

if ! ss -ltn | grep -q '127.0.0.1:587 '; then
    nohup /usr/bin/python3 "$here/smtpd.py" "$tls/cert.pem" "$tls/key.pem" >"$here/smtpd.log" 2>&1 &
    for i in $(seq 50); do ss -ltn | grep -q '127.0.0.1:587 ' && break; sleep 0.1; done
fi
