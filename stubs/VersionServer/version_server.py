#!/usr/bin/env python3
# Stands in for the program's version server: NewVersionChecker (src/ZalneNex/Msg) reads the version
# file http://update.example/version.htm and compares its [全局参数] Ver with the program's version.
# The address is fixed in the code, so the program reaches this server through its HTTP proxy setting:
#     python3 version_server.py 8765 &
#     http_proxy=http://127.0.0.1:8765 mono obriTro.exe       (or WebRequest.DefaultWebProxy in a test)
# Every GET is answered with the version file (version.htm beside this script, or the file named by
# the second argument) as text/html, whatever host and path the request names. With port 0 a free port
# is taken; the port in use is printed on the first line.
import http.server
import os
import sys

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
FILE = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "version.htm")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        with open(FILE, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, fmt, *args):
        sys.stderr.write("version server: " + fmt % args + "\n")


server = http.server.HTTPServer(("127.0.0.1", PORT), Handler)
print(server.server_address[1], flush=True)
server.serve_forever()
