#!/usr/bin/python3
"""Stand-in for the maker's update server, which can't be had here.

Answers every HTTP GET with the version given on the command line. The program reaches it as
its proxy, so its own address stays: http_proxy=http://127.0.0.1:8080

    python3 stubs/update_server.py VERSION [PORT]
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class VersionHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        body = (sys.argv[1] + "\n").encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[2]) if len(sys.argv) > 2 else 8080
    server = HTTPServer(("127.0.0.1", port), VersionHandler)
    print("update stand-in ready", flush=True)
    server.serve_forever()
