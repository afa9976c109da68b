#!/usr/bin/env python3
"""Stand-in for Dope's licence server on 127.0.0.1 (port 18931).

Answers every request with a refusing account record: 24 tab-separated columns, state 4
(expired) with a past date in column 1. It never answers state 3, the only state that lets
Dope scan: no user code, mail, key, setting or date opens it.
"""
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PORT = 18931
RECORD = "\t".join(["4", "2025/12/31"] + ["0"] * 22)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        data = RECORD.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
