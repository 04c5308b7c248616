#!/usr/bin/python3
"""Stand-in for a grandMA2 console on the network (a device, not rebuilt here).

Serves FOLDER as the console's drive over FTP on 127.0.0.1:21 (user data, password data) and
listens on 127.0.0.1:30000 as its Telnet command line: each line it receives is printed and
answered with a prompt. Nothing is executed.

    python3 stubs/console_standin.py FOLDER
"""
import os
import socketserver
import sys
import threading

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

PROMPT = b"[Channel]>"


class CommandLine(socketserver.StreamRequestHandler):
    def handle(self):
        self.wfile.write(b"Welcome to the grandMA2 stand-in\r\n" + PROMPT)
        for line in self.rfile:
            print("command: " + line.decode("utf-8", "replace").rstrip("\r\n"), flush=True)
            self.wfile.write(PROMPT)


def main():
    drive = sys.argv[1]
    for folder in ("macros", "fixture_layers"):
        os.makedirs(os.path.join(drive, "gma2", folder), exist_ok=True)

    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer.daemon_threads = True
    telnet = socketserver.ThreadingTCPServer(("127.0.0.1", 30000), CommandLine)
    threading.Thread(target=telnet.serve_forever, daemon=True).start()

    authorizer = DummyAuthorizer()
    authorizer.add_user("data", "data", drive, perm="elradfmw")
    handler = FTPHandler
    handler.authorizer = authorizer
    ftp = FTPServer(("127.0.0.1", 21), handler)
    print("console stand-in ready", flush=True)
    ftp.serve_forever()


if __name__ == "__main__":
    main()
