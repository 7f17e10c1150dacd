#!/usr/bin/env python3
# Stand-in for the maker's licence server: answers every activation request with a refusal.
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Odmowa(BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length", 0)))
        tresc = "Nie znaleziono licencji dla podanych danych.".encode("utf-8")
        self.send_response(403)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(tresc)))
        self.end_headers()
        self.wfile.write(tresc)

    do_GET = do_POST


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 18081), Odmowa).serve_forever()
