#!/usr/bin/env python3
# Stand-in for the licence server that Help > Register asks (licenceRegistrationURL).
# A small replacement written from the program's caller (bwConnect_DoWork): it
# answers every request, whatever its path, with the refusal "invalid".
# The program reaches it as a proxy: run the program with http_proxy=http://127.0.0.1:8808.
# Run: python3 stubs/licence-server.py [port]   (default 8808, bound to 127.0.0.1)
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Refuse(BaseHTTPRequestHandler):
    def do_GET(self):
        body = b"invalid"
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


port = int(sys.argv[1]) if len(sys.argv) > 1 else 8808
HTTPServer(("127.0.0.1", port), Refuse).serve_forever()
