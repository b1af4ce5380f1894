#!/usr/bin/python3
# Stand-in for the outside mail server that Util.SendMail sends to: SMTP on 127.0.0.1:587
# with STARTTLS (EnableSsl), accepting any login. It delivers nothing: each message it
# receives is written, decoded, to a file in stubs/mail/.
# Usage: smtpd.py CERT.pem KEY.pem   (stubs/servers.sh makes the certificate)
import email
import email.policy
import os
import ssl
import sys
import threading
import time

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

MAIL_DIR = os.path.join(os.path.dirname(os.path.abspath(__file__)), "mail")


class SaveHandler:
    async def handle_DATA(self, server, session, envelope):
        msg = email.message_from_bytes(envelope.original_content or envelope.content,
                                       policy=email.policy.default)
        body = msg.get_body(preferencelist=("plain", "html"))
        os.makedirs(MAIL_DIR, exist_ok=True)
        name = os.path.join(MAIL_DIR, "%d.txt" % time.time_ns())
        with open(name, "w", encoding="utf-8") as f:
            f.write("From: %s\n" % envelope.mail_from)
            f.write("To: %s\n" % ", ".join(envelope.rcpt_tos))
            f.write("Subject: %s\n\n" % msg["subject"])
            f.write(body.get_content() if body is not None else "")
        return "250 OK"


def accept_login(server, session, envelope, mechanism, auth_data):
    return AuthResult(success=True)


def main():
    ctx = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
    ctx.load_cert_chain(sys.argv[1], sys.argv[2])
    ctx.set_ciphers("DEFAULT:@SECLEVEL=0")
    ctx.maximum_version = ssl.TLSVersion.TLSv1_2
    controller = Controller(SaveHandler(), hostname="127.0.0.1", port=587,
                            tls_context=ctx, require_starttls=True,
                            authenticator=accept_login, auth_require_tls=True)
    controller.start()
    threading.Event().wait()


if __name__ == "__main__":
    main()
